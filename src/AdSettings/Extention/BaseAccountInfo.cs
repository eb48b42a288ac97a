/*
 * Stores two serialized platform ID strings as a base for account settings, and GetID returns the
 * android string.
 */
namespace AdSettings.Extention
{
	/// <summary>
	/// Account info.
	/// </summary>
	[System.Serializable]
	public class BaseAccountInfo {
		[UnityEngine.SerializeField]
		protected string android;
		[UnityEngine.SerializeField]
		protected string ios;

		public BaseAccountInfo(){}
		/// <summary>
		/// Virtual, so derived account types can override.
		/// </summary>
		public virtual string GetID
		{
			get
			{
				return android;
			}
		}
	}//AdSettings.Extention.BaseAccountInfoEnd
}//AdSettings.ExtentionEnd
