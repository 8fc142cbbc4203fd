// Stand-in for the Unity engine's device, input, settings and storage classes: the members that src/ and its host use.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer, WP8Player }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None, Escape, W, S, A, D, Space, C, LeftShift, Mouse0, Mouse1, R, B, E, G, F, M, T, X, F5, P }

	public struct Touch {
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public class Screen {
		public static int width = 800;
		public static int height = 480;
		public static float dpi = 160;
	}

	public class Input {
		static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static HashSet<KeyCode> previousKeys = new HashSet<KeyCode>();
		static Touch[] touches = new Touch[0];

		public static void nextFrame(IEnumerable<KeyCode> held, Touch[] frameTouches) {
			previousKeys = keys;
			keys = new HashSet<KeyCode>(held);
			touches = frameTouches;
		}
		public static bool GetKey(KeyCode key) {
			return key != KeyCode.None && keys.Contains(key);
		}
		public static bool GetKeyDown(KeyCode key) {
			return GetKey(key) && !previousKeys.Contains(key);
		}
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) {
			return touches[index];
		}
	}

	public class Application {
		public static RuntimePlatform platform;
		public static int targetFrameRate;
		public static string levelToLoad;
		public static string urlOpened;
		public static bool quitting;

		/// <summary>
		/// Only records the name, which Scenes.settle later loads. Unity's LoadLevel replaces the
		/// scene itself.
		/// </summary>
		public static void LoadLevel(string name) {
			levelToLoad = name;
		}
		/// <summary>
		/// Only sets a flag, where Unity closes the player.
		/// </summary>
		public static void Quit() {
			quitting = true;
		}
		public static void OpenURL(string url) {
			urlOpened = url;
		}
	}

	public class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;
		static Dictionary<string, int> stored {
			get {
				if (values == null)
					Load();
				return values;
			}
		}

		public static void Load() {
			values = new Dictionary<string, int>();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path)) {
					string[] parts = line.Split(' ');
					values[parts[0]] = int.Parse(parts[1]);
				}
		}
		public static int GetInt(string key) {
			return stored.TryGetValue(key, out int value) ? value : 0;
		}
		public static void SetInt(string key, int value) {
			stored[key] = value;
		}
		public static void DeleteAll() {
			values = new Dictionary<string, int>();
		}
		public static void Save() {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in stored)
				lines.Add(pair.Key + " " + pair.Value);
			File.WriteAllLines(path, lines);
		}
	}

	public class QualitySettings {
		static int level;

		public static int GetQualityLevel() {
			return level;
		}
		public static void SetQualityLevel(int index) {
			level = Math.Clamp(index, 0, 2);
		}
		public static void IncreaseLevel(bool applyExpensiveChanges) {
			SetQualityLevel(level + 1);
		}
	}

	public class SystemInfo {
		public static int systemMemorySize = (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
		public static int processorCount = Environment.ProcessorCount;
	}

	public class Time {
		public static float deltaTime;
	}

	public class Resources {
		/// <summary>
		/// Does nothing here, while Unity frees assets that are no longer referenced.
		/// </summary>
		public static void UnloadUnusedAssets() {
		}
	}

	public class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public class Random {
		static System.Random random = new System.Random();

		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color {
		public float r, g, b, a;
		public static Color black = new Color(0, 0, 0, 1);

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
