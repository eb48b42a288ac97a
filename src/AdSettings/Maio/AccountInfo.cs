/*
 * Describes serialized maio settings as nested records. AdMaioSettings exposes an AccountInfo,
 * which wraps one AdInfo per platform. Each AdInfo holds a media ID, a default spot ID and a list
 * of tagged spot IDs. All three AccountInfo lookups read only the android record.
 */
using System.Collections.Generic;
namespace AdSettings.Maio{
	/// <summary>
	/// Ad maio settings.
	/// </summary>
	[System.Serializable]
	public class AdMaioSettings{
		[UnityEngine.SerializeField]
		protected AccountInfo アカウント;

		public AccountInfo GetAccount
		{
			get
			{
				return アカウント;
			}
		}
		/// <summary>
		/// spotのリスト
		/// </summary>
		[System.Serializable]
		public class SpotObj{
			public string tag;
			public string spotid;
		}
		/// <summary>
		/// 広告を表示するための情報
		/// </summary>
		[System.Serializable]
		public class AdInfo{
			[UnityEngine.SerializeField]
			private string mediaid;
			[UnityEngine.SerializeField]
			private string spotid;
			[UnityEngine.SerializeField]
			private List<SpotObj> otherspotid;

			public AdInfo(){}
			public string GetMediaID
			{
				get
				{
					return mediaid;
				}
			}
			public string GetSpotID
			{
				get
				{
					return spotid;
				}
			}

			public List<SpotObj> GetOtherSpotID
			{
				get
				{
					return otherspotid;
				}
			}
		}

		/// <summary>
		/// maioアカウント情報
		/// </summary>
		[System.Serializable]
		public class AccountInfo{
			[UnityEngine.SerializeField]
			private AdInfo android;
			[UnityEngine.SerializeField]
			private AdInfo ios;

			public AccountInfo(){}
			public string GetMediaID
			{
				get
				{
					return android.GetMediaID;
				}
			}

			public string GetSpotID
			{
				get
				{
					return android.GetSpotID;
				}
			}
		
			/// <summary>
			/// Scans every entry and keeps the last match, so with duplicate tags the later spot ID
			/// wins. With no match or an empty list, the fallback string is returned. Example:
			/// entries (a,1), (b,2), (a,3) with tag a give 3.
			/// </summary>
			public string GetOtherSpotID(string spottag)
			{
				string _spotid = "DemoPublisherSpot";
				for(int n=0;n<android.GetOtherSpotID.Count;n++)
				{
					if(android.GetOtherSpotID[n].tag == spottag)
						_spotid = android.GetOtherSpotID[n].spotid;

				}
				return _spotid;
			}

		}
	}//AdSettings.Maio.AdMaioSettingsEnd
}//AdSettings.MaioEnd
