namespace Ad.AutoShow
{
	/// <summary>
	/// バナー広告を自動で表示させる＆隠す際の設定
	/// </summary>
	[System.Serializable]
	public class BannerSetting{
		/// <summary>
		/// 隠すか求めるかのフラグ
		/// </summary>
		[UnityEngine.SerializeField]
		private ShowFlag showflag;
		/// <summary>
		/// フラグに値するsceneの名前
		/// </summary>
		[UnityEngine.SerializeField]
		private string scenename;
		/// <summary>
		/// シーンの名前を捉えるかの設定
		/// </summary>
		[UnityEngine.SerializeField]
		private SceneFlag scenelag;
		/// <summary>
		/// 広告のデータを見つけるtag情報
		/// </summary>
		[UnityEngine.SerializeField]
		private string adtag;
		/// <summary>
		/// 自動でバナー広告を表示させる
		/// </summary>
		[UnityEngine.SerializeField]
		private AutoShow autoshow;

		/// <summary>
		/// Whether a matching scene shows or hides the banner.
		/// </summary>
		public ShowFlag GetShowFlag
		{
			get
			{
				return showflag;
			}
		}
		/// <summary>
		/// シーンアセットの指定
		/// </summary>
		/// <value>The name of the scene.</value>
		public string GetSceneName
		{
			get
			{
				return scenename;
			}
		}
		/// <summary>
		/// 指定したシーンを含む場合はtrue、をを含まない場合はfalse
		/// </summary>
		/// <value>The scene flag.</value>
		public bool GetSceneFlag
		{
			get
			{
				// True only for 含む; any other SceneFlag value counts as excluding the named scene.
				return scenelag == SceneFlag.含む;
			}
		}
		/// <summary>
		/// 広告データの取得に使用
		/// </summary>
		/// <value>The ad tag.</value>
		public string GetAdTag
		{
			// Key used to find the ad data for this banner.
			get
			{
				return adtag;
			}
		}
		/// <summary>
		/// 自動でバナー広告を表示させるか否か
		/// </summary>
		/// <value><c>true</c> if get auto show; otherwise, <c>false</c>.</value>
		public bool GetAutoShow
		{
			get
			{
				// True only when autoshow is AutoShow.ON; every other value means banners are not
				// shown automatically.
				return autoshow == AutoShow.ON;
			}
		}
	}
	/// <summary>
	/// NendSettingで使用されるための設定情報
	/// </summary>
	[System.Serializable]
	public class NendSetting{
		
	}
}
