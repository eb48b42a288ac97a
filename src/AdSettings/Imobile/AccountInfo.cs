/*
 * Holds two serialized platform ID strings for an account, and GetID returns the android one.
 */
namespace AdSettings.Imobile
{
	/// <summary>
	/// Account info.
	/// </summary>
	[System.Serializable]
	public class AccountInfo {
		[UnityEngine.SerializeField]
		private string android;
		[UnityEngine.SerializeField]
		private string ios;

		public AccountInfo(){}
		/// <summary>
		/// Returns the stored field unchanged.
		/// </summary>
		public string GetID
		{
			get
			{
				return android;
			}
		}
	}//AdSettings.Imobile.AccountInfoEnd
}//AdSettings.ImobileEnd
