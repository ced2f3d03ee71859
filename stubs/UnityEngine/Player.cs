// Stand-in for the Unity engine: the player that runs the scripts. It makes frames of a fixed
// 0.02 s, calls Awake, Start, Update and the mouse messages by name, runs coroutines that wait with
// WaitForSeconds, feeds touches and keys, loads levels through registered scene builders, and
// prints what a person would notice (sounds, vibration, URLs, level loads, the quit, and any
// exception a script throws, after which the frame goes on).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class Player
	{
		public const float FrameTime = 0.02f;

		public static TextWriter Out = Console.Out;
		public static int Exceptions;
		public static bool Stopped;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string pendingLevel;
		internal static bool quitting;

		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly HashSet<Component> started = new HashSet<Component>();
		static readonly List<KeyValuePair<Component, string>> mouseEvents = new List<KeyValuePair<Component, string>>();
		static readonly List<KeyValuePair<IEnumerator, long>> coroutines = new List<KeyValuePair<IEnumerator, long>>();
		static readonly Dictionary<Component, Action> updates = new Dictionary<Component, Action>();
		static GameObject lastPressed;
		static long frame;

		public static IList<GameObject> Objects { get { return objects.AsReadOnly(); } }

		// Starts afresh: no objects, no scenes, PlayerPrefs read again at their next use.
		public static void Reset()
		{
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			objects.Clear();
			scenes.Clear();
			started.Clear();
			mouseEvents.Clear();
			coroutines.Clear();
			updates.Clear();
			Input.touches = new Touch[0];
			Input.held.Clear();
			Input.down.Clear();
			Input.up.Clear();
			PlayerPrefs.Forget();
			lastPressed = null;
			pendingLevel = null;
			quitting = false;
			Stopped = false;
			Exceptions = 0;
			frame = 0;
		}

		public static void RegisterScene(string name, Action build)
		{
			scenes[name] = build;
		}

		// Removes every object not kept by DontDestroyOnLoad and builds the named scene.
		public static void LoadLevel(string name)
		{
			objects.RemoveAll(go => !go.kept);
			coroutines.Clear();
			mouseEvents.Clear();
			lastPressed = null;
			Say("level loaded: " + name);
			scenes[name]();
		}

		public static void Say(string line)
		{
			Out.WriteLine(line);
		}

		// Runs the frames that fit in the given game time (at least one).
		public static void Run(float seconds)
		{
			int count = Frames(seconds);
			for (int i = 0; i < count && !Stopped; i++)
				Frame();
		}

		static int Frames(float seconds)
		{
			return Math.Max(1, (int)Math.Round(seconds / FrameTime));
		}

		// A press: OnMouseDown to every script of the object in the next frame.
		// Pressing another object first sends OnMouseExit to the one pressed before.
		public static void Press(GameObject target)
		{
			if (lastPressed != null && lastPressed != target && objects.Contains(lastPressed))
				Queue(lastPressed, "OnMouseExit");
			lastPressed = target;
			Queue(target, "OnMouseDown");
		}

		// A release: OnMouseUp to every script of the object in the next frame.
		public static void Release(GameObject target)
		{
			Queue(target, "OnMouseUp");
		}

		// Holds the touches for the next frame only.
		public static void Touch(params Touch[] touches)
		{
			Input.touches = touches;
			Frame();
			Input.touches = new Touch[0];
		}

		// Holds a key for the given time: down in the first frame, up in the frame after.
		public static void Key(KeyCode key, float seconds)
		{
			Input.held.Add(key);
			Input.down.Add(key);
			int count = Frames(seconds);
			for (int i = 0; i < count && !Stopped; i++)
			{
				Frame();
				Input.down.Clear();
			}
			Input.held.Remove(key);
			Input.up.Add(key);
			if (!Stopped)
				Frame();
			Input.up.Clear();
		}

		// Writes PlayerPrefs, as at quit (the end of input).
		public static void End()
		{
			PlayerPrefs.Write();
		}

		// The quit: writes PlayerPrefs and stops.
		public static void Stop()
		{
			Say("quit");
			End();
			Stopped = true;
		}

		public static void Frame()
		{
			if (Stopped)
				return;
			// Objects and components change only at the end of a frame, when a level loads.
			foreach (GameObject go in objects)
				foreach (Component c in go.components)
					if (c is MonoBehaviour && started.Add(c))
						Send(c, "Start");
			List<KeyValuePair<Component, string>> events = new List<KeyValuePair<Component, string>>(mouseEvents);
			mouseEvents.Clear();
			foreach (KeyValuePair<Component, string> e in events)
				Send(e.Key, e.Value);
			foreach (GameObject go in objects)
				foreach (Component c in go.components)
					if (c is MonoBehaviour)
						CallUpdate(c);
			frame++;
			foreach (KeyValuePair<IEnumerator, long> co in coroutines.ToArray())
				if (co.Value <= frame)
				{
					coroutines.Remove(co);
					Step(co.Key);
				}
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevel(level);
			}
			if (quitting)
				Stop();
		}

		static void Queue(GameObject target, string message)
		{
			foreach (Component c in target.components)
				if (c is MonoBehaviour)
					mouseEvents.Add(new KeyValuePair<Component, string>(c, message));
		}

		static void CallUpdate(Component c)
		{
			Action update;
			if (!updates.TryGetValue(c, out update))
			{
				MethodInfo m = Method(c, "Update");
				update = m == null ? null : (Action)Delegate.CreateDelegate(typeof(Action), c, m);
				updates[c] = update;
			}
			if (update == null)
				return;
			try
			{
				update();
			}
			catch (Exception e)
			{
				Report(e, c, "Update");
			}
		}

		static MethodInfo Method(Component c, string name)
		{
			return c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		}

		// Calls a message by name, whatever its access; one that returns IEnumerator runs as a coroutine.
		internal static void Send(Component c, string name)
		{
			MethodInfo m = Method(c, name);
			if (m == null)
				return;
			try
			{
				IEnumerator routine = m.Invoke(c, null) as IEnumerator;
				if (routine != null)
					Step(routine);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException, c, name);
			}
		}

		static void Step(IEnumerator routine)
		{
			try
			{
				if (!routine.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Report(e, null, "coroutine");
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			long frames = wait == null ? 1 : Math.Max(1, (long)Math.Ceiling(wait.seconds / FrameTime - 1e-4));
			coroutines.Add(new KeyValuePair<IEnumerator, long>(routine, frame + frames));
		}

		static void Report(Exception e, Component c, string method)
		{
			Exceptions++;
			Say(e.GetType().Name + ": " + e.Message);
			Say("  at " + (c == null ? "" : c.GetType().Name + ".") + method + " () in " + (c == null ? "?" : c.name));
		}
	}
}
