// Stand-in for the Unity engine (4.x API), which can't run here: its static services (scenes,
// time, screen, input, saved settings, random numbers). Only the members the game's scripts and
// its host use.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Application {
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>The scene changes at the end of the frame.</summary>
		public static void LoadLevel (string name) {
			Engine.levelToLoad = name;
		}

		public static void Quit () {
			foreach (GameObject go in Engine.scene.ToArray()) {
				go.SendMessage("OnApplicationQuit");
			}
			Engine.quit = true;
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Screen {
		public static int width { get; private set; } = 800;
		public static int height { get; private set; } = 480;

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum KeyCode {
		Escape = 27
	}

	public static class Input {
		public static bool GetKeyDown (KeyCode key) {
			return Engine.keysDown.Contains(key);
		}
	}

	/// <summary>Held in memory; an unset key gives 0 or "".</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		public static int GetInt (string key) {
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static string GetString (string key) {
			return strings.GetValueOrDefault(key, "");
		}

		public static void SetString (string key, string value) {
			strings[key] = value;
		}

		public static void DeleteAll () {
			ints.Clear();
			strings.Clear();
		}
	}

	public static class Random {
		static readonly System.Random source = new System.Random();

		/// <summary>The upper bound is left out.</summary>
		public static int Range (int min, int max) {
			return source.Next(min, max);
		}
	}

	public static class Debug {
		/// <summary>A renderer: draws nothing.</summary>
		public static void DrawLine (Vector3 start, Vector3 end, Color color) {
		}
	}
}
