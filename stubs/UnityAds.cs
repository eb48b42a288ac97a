// Stand-in for the Unity Ads SDK (not rebuilt): AdInterstitialType.cs names its namespace and
// calls nothing in it.
namespace UnityEngine.Advertisements
{
	public static class Advertisement {}
}
