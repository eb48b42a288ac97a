namespace Ad.AutoShow
{
	/// <summary>
	/// 対象のシーンでバナーを表示するか隠すか
	/// </summary>
	public enum ShowFlag{
		表示,
		非表示,
	}
	/// <summary>
	/// 指定したシーンを含むか含まないか
	/// </summary>
	public enum SceneFlag{
		含む,
		含まない,
	}
	/// <summary>
	/// 自動でバナー広告を表示させるか否か
	/// </summary>
	public enum AutoShow{
		ON,
		OFF,
	}
}
