// Stand-in for Unity Analytics (UnityEngine.Cloud.Analytics, an analytics service, not rebuilt here):
// it only says that it started, and with which project id.
namespace UnityEngine.Cloud.Analytics
{
	public static class UnityAnalytics
	{
		public static void StartSDK(string appId)
		{
			Debug.Log("Unity Analytics (stand-in): started, project id " + appId);
		}
	}
}
