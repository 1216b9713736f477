// Plain stand-ins for the Unity engine, Chartboost's SDK and the Android share plug-in,
// with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}

		public static void OpenURL (string url) {
			Console.WriteLine(url);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();

		public static int GetInt (string key) {
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void Save () {
		}
	}
}

namespace UnityEngine.Events {
}

namespace ChartboostSDK {
	public class CBLocation {
		public static CBLocation Default = new CBLocation();
	}

	public static class Chartboost {
		public static event Action<CBLocation> didDismissRewardedVideo;

		// Shows nothing: the user closes the video at once.
		public static void showRewardedVideo (CBLocation location) {
			didDismissRewardedVideo?.Invoke(location);
		}
	}
}

// The share sheet: prints what it would share.
public static class AndroidSocialGate {
	public static void StartShareIntent (string caption, string message, string image) {
		Console.WriteLine(caption + ": " + message);
	}
}
