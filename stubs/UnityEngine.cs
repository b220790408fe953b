// A plain stand-in for the Unity engine and its Game Center sign-in: only the members src/ uses.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public class MonoBehaviour { public GameObject gameObject; }
	public class GameObject { public T AddComponent<T> () where T : MonoBehaviour, new () { return new T { gameObject = this }; } }
	public class Texture {}
	public class GUIText {}
	public class GUITexture {}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogWarning (object message) { Console.WriteLine ("Warning: " + message); }
	}

	/// <summary>
	/// Writable and advanced only by callers here; Unity's Time.time is read-only.
	/// </summary>
	public static class Time { public static float time; }

	public static class Social
	{
		public static LocalUser localUser = new LocalUser ();
		public static ILeaderboard CreateLeaderboard () { return new Leaderboard (); }
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILeaderboard { string id { get; set; } }
	public class Leaderboard : ILeaderboard { public string id { get; set; } }
	public enum TimeScope { AllTime }

	public class LocalUser
	{
		public string userName, id;
		public bool underage;
		/// <summary>
		/// Success here only means userName is non-empty; Unity asks the social platform.
		/// </summary>
		public void Authenticate (Action<bool> callback) { callback (!string.IsNullOrEmpty (userName)); }
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public static class GameCenterPlatform
	{
		public static void ShowLeaderboardUI (string leaderboardID, TimeScope timeScope)
		{
			Debug.Log ("Leaderboard " + leaderboardID + " (" + timeScope + ")");
		}
	}
}
