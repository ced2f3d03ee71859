// Stand-in for the Unity engine: the value types and static services that the scripts in src/
// call (vectors, colours, random numbers, input, time, saved preferences, the application).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }

		public static Vector2 operator -(Vector2 a, Vector2 b)
		{
			return new Vector2(a.x - b.x, a.y - b.y);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 v)
		{
			return new Vector3(-v.x, -v.y, -v.z);
		}

		public static Vector3 operator *(Vector3 v, float f)
		{
			return new Vector3(v.x * f, v.y * f, v.z * f);
		}

		public static Vector3 operator /(Vector3 v, float f)
		{
			return new Vector3(v.x / f, v.y / f, v.z / f);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red { get { return new Color(1, 0, 0, 1); } }

		/// <summary>
		/// Unity prints each channel with three fixed decimals; this stub drops trailing zeros, so
		/// red reads RGBA(1, 0, 0, 1).
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a);
		}
	}

	public static class Mathf
	{
		public static float Max(float a, float b)
		{
			return a > b ? a : b;
		}
	}

	// One generator for every draw; seed restarts it.
	public static class Random
	{
		static int seedValue = Environment.TickCount;
		static System.Random generator = new System.Random(seedValue);

		public static int seed
		{
			get { return seedValue; }
			set { seedValue = value; generator = new System.Random(value); }
		}

		// max is exclusive.
		public static int Range(int min, int max)
		{
			return min < max ? generator.Next(min, max) : min;
		}

		// max is inclusive.
		public static float Range(float min, float max)
		{
			return min + (max - min) * (generator.Next(0x1000001) / (float)0x1000000);
		}
	}

	public enum KeyCode { Return = 13, RightArrow = 275, LeftArrow = 276 }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		internal static Touch[] touches = new Touch[0];
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return up.Contains(key);
		}
	}

	public static class Time
	{
		/// <summary>
		/// Gives Player.FrameTime on every frame, whereas Unity gives the measured duration of the
		/// last frame.
		/// </summary>
		public static float deltaTime { get { return Player.FrameTime; } }
	}

	// Kept in a file: the path in the environment variable PLAYERPREFS, else playerprefs.txt in the
	// current folder. Read at the first use, written at quit and at the end of input.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
					Read();
				return values;
			}
		}

		static string Path
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt"; }
		}

		public static int GetInt(string key)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : 0;
		}

		public static float GetFloat(string key)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is float ? (float)v : 0f;
		}

		public static string GetString(string key)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is string ? (string)v : "";
		}

		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value; }

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		internal static void Forget()
		{
			values = null;
		}

		static void Read()
		{
			values = new Dictionary<string, object>();
			if (!File.Exists(Path))
				return;
			foreach (string line in File.ReadAllLines(Path))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3)
					continue;
				string value = parts[2].Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
				if (parts[0] == "int")
					values[parts[1]] = int.Parse(value, CultureInfo.InvariantCulture);
				else if (parts[0] == "float")
					values[parts[1]] = float.Parse(value, CultureInfo.InvariantCulture);
				else
					values[parts[1]] = value;
			}
		}

		internal static void Write()
		{
			if (values == null)
				return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in values)
			{
				string kind = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
				string value = pair.Value is float ? ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
				lines.Add(kind + "\t" + pair.Key + "\t" + value.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"));
			}
			File.WriteAllLines(Path, lines);
		}
	}

	public static class Application
	{
		// Takes effect at the end of the frame.
		public static void LoadLevel(string name)
		{
			Player.pendingLevel = name;
		}

		// Finishes the frame, writes PlayerPrefs and stops.
		public static void Quit()
		{
			Player.quitting = true;
		}

		public static void OpenURL(string url)
		{
			// Only reports the address through Player.Say and opens nothing, whereas Unity hands
			// it to the system to open.
			Player.Say("url opened: " + url);
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			// Only reports the call through Player.Say; Unity vibrates the device on phones that
			// support it.
			Player.Say("vibrate");
		}
	}
}
