// Stand-in for the nend ad SDK (not rebuilt): only the banner gravity that NendAdExtention reads.
namespace NendUnityPlugin.Common
{
	/// <summary>
	/// Where a banner sits; each value is its own bit, so several combine in one int.
	/// </summary>
	public enum Gravity
	{
		LEFT = 0x01,
		TOP = 0x02,
		RIGHT = 0x04,
		BOTTOM = 0x08,
		CENTER_HORIZONTAL = 0x10,
		CENTER_VERTICAL = 0x20,
	}
}
