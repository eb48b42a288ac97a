using NendUnityPlugin.Common;

namespace AdSettings.Nend
{
	/// <summary>
	/// Nends the ad extention.
	/// </summary>
	public static class NendAdExtention
	{
		/// <summary>
		/// Gets the bit gravity.
		/// </summary>
		/// <returns>The bit gravity.</returns>
		/// <param name="_this">This.</param>
		public static int GetBitGravity(this Gravity[] _this)
		{
			// Starts at zero, so an empty array yields 0 (no flags set).
			int point = 0;

			// ORs every flag together, e.g. values 1 and 4 give 5; duplicates change nothing. A
			// null array throws.
			for(int i = 0; i < _this.Length; i++)
				point |= (int)_this[i];

			return point;
		}
	}
}
