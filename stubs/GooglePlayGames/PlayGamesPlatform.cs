// Stand-in for the Google Play Games plug-in (a sign-in service, not rebuilt here): it only says that it was activated.
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static bool DebugLogEnabled;

		public static PlayGamesPlatform Activate()
		{
			Debug.Log("Google Play Games (stand-in): activated");
			return new PlayGamesPlatform();
		}
	}
}
