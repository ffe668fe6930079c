// Stand-in for the Unity engine, which is not rebuilt: only the members that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public static void print (object message) {
			Console.WriteLine (message);
		}
	}

	public class GameObject {
		public bool activeSelf;
		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class AudioClip {
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static KeyCode keyDown;
		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

	public static class Application {
		public static bool isPlaying = true;
		public static void Quit () {
			isPlaying = false;
		}
		/// <summary>
		/// Prints the URL rather than opening it as Unity does.
		/// </summary>
		public static void OpenURL (string url) {
			Console.WriteLine (url);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Held in memory only, unlike Unity, which saves prefs to disk.
		/// </summary>
		static Dictionary<string, object> prefs = new Dictionary<string, object> ();
		public static bool HasKey (string key) {
			return prefs.ContainsKey (key);
		}
		public static int GetInt (string key) {
			return prefs.GetValueOrDefault (key) is int value ? value : 0;
		}
		public static string GetString (string key) {
			return prefs.GetValueOrDefault (key) as string ?? "";
		}
		public static void SetInt (string key, int value) {
			prefs [key] = value;
		}
		public static void SetString (string key, string value) {
			prefs [key] = value;
		}
	}
}

namespace UnityEngine.UI {
	class Text {
	}
}

namespace UnityEngine.SocialPlatforms {
	class Range {
	}
}
