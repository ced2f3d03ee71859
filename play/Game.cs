// The start's part of the host: it makes DontDestroyObject once, registers the two scene
// builders, loads "World War III", and then carries out typed commands (see README.md).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Play
{
	public static class Game
	{
		/// <summary>
		/// Reset comes first because it empties the object list and the scene table. Register then
		/// refills that table, which LoadLevel reads by name, so it must come before LoadLevel.
		/// With a seed, the seed is set before any scene is built or any script runs.
		/// </summary>
		public static void Start(string countriesPath, int? seed)
		{
			Player.Reset();
			if (seed.HasValue)
				UnityEngine.Random.seed = seed.Value;
			Scenes.Register(countriesPath);
			Scenes.MakeDontDestroy();
			Player.LoadLevel(Scenes.Map);
		}

		// Carries out one command; false once the game has stopped.
		public static bool Command(string line)
		{
			// Splitting on spaces with empty entries removed makes runs of spaces count as one, so
			// "hold  End Turn 2 " gives hold, End, Turn and 2.
			string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return !Player.Stopped;
			// For "hold End Turn 2", rest is "End Turn 2", allButLast is "End Turn" and last is
			// "2". On a one-word line Take gets -1, so allButLast is empty and last is the command
			// word itself.
			string rest = string.Join(" ", words.Skip(1));
			string allButLast = string.Join(" ", words.Skip(1).Take(words.Length - 2));
			string last = words[words.Length - 1];
			switch (words[0])
			{
				case "click":
					// A click lasts one frame's time, so the Run inside Press runs a single frame
					// between press and release.
					Press(rest, Player.FrameTime);
					break;
				case "hold":
					Press(allButLast, Number(last));
					break;
				case "wait":
					Player.Run(Number(rest));
					break;
				case "key":
					// words[1] must name a KeyCode member exactly, or Enum.Parse throws. "key
					// Escape 0.5" holds the key for 25 frames of 0.02 s, and then one more frame
					// delivers the release.
					Player.Key((KeyCode)Enum.Parse(typeof(KeyCode), words[1]), Number(last));
					break;
				case "drag":
					Vector2 delta = new Vector2(Number(words[1]), Number(words[2]));
					// One Moved touch for a single frame, at (500, 300) offset by the delta: "drag
					// 10 -5" touches (510, 295) with delta (10, -5).
					Player.Touch(Finger(TouchPhase.Moved, 500 + delta.x, 300 + delta.y, delta.x, delta.y));
					break;
				case "pinch":
					float d = Number(rest);
					// Two fingers 800 apart begin in one frame, and in the next each moves d/2
					// outward. So "pinch 100" ends them at x 50 and 950, 900 apart, and a negative
					// d brings them together. The final Frame runs with no touches held.
					Player.Touch(Finger(TouchPhase.Began, 100, 300, 0, 0), Finger(TouchPhase.Began, 900, 300, 0, 0));
					Player.Touch(Finger(TouchPhase.Moved, 100 - d / 2, 300, -d / 2, 0), Finger(TouchPhase.Moved, 900 + d / 2, 300, d / 2, 0));
					Player.Frame();
					break;
				case "show":
					if (rest.Length == 0)
						Show();
					else
						Show(rest);
					break;
				case "map":
					foreach (GameObject go in Player.Objects.Where(Scenes.IsCountry))
						Player.Say(go.name + ": owner " + go.GetComponent<UlkeSirasi>().ulkeSirasi + ", " + Look(go));
					break;
				case "quit":
					Player.Stop();
					break;
				default:
					Player.Say("unknown command: " + line.Trim());
					break;
			}
			return !Player.Stopped;
		}

		static float Number(string text)
		{
			// Invariant culture, so "0.5" reads the same whatever the machine's locale; text that
			// is not a number throws FormatException.
			return float.Parse(text, CultureInfo.InvariantCulture);
		}

		static Touch Finger(TouchPhase phase, float x, float y, float dx, float dy)
		{
			Touch touch = new Touch();
			touch.phase = phase;
			touch.position = new Vector2(x, y);
			touch.deltaPosition = new Vector2(dx, dy);
			return touch;
		}

		// Press NAME, let the time pass, release; only an enabled collider that no lock covers takes it.
		static void Press(string name, float seconds)
		{
			// The whole remaining text, spaces included, is matched against each name, and the
			// first object made with that name is taken.
			GameObject target = GameObject.Find(name);
			if (target == null)
			{
				Player.Say("no object " + name);
				return;
			}
			Collider collider = target.GetComponent<Collider>();
			if (collider == null || !collider.enabled)
			{
				Player.Say(name + " has no enabled collider");
				return;
			}
			GameObject blocker = Scenes.Blocker(target);
			if (blocker != null)
			{
				Player.Say(name + " is covered by " + blocker.name);
				return;
			}
			// Press and Release only queue mouse messages. The first of Run's frames delivers
			// OnMouseDown and the final Frame delivers OnMouseUp, so "hold Options 1" keeps the
			// button down for 50 frames before the release frame.
			Player.Press(target);
			Player.Run(seconds);
			Player.Release(target);
			Player.Frame();
		}

		static string Look(GameObject go)
		{
			Renderer r = go.GetComponent<Renderer>();
			// "-" stands for no renderer or no texture; otherwise this gives the texture's name,
			// the placeholder a builder gave it.
			return r == null || r.material.mainTexture == null ? "-" : r.material.mainTexture.name;
		}

		// What is on screen: each object whose renderer is on, countries left out.
		static void Show()
		{
			foreach (GameObject go in Player.Objects)
			{
				Renderer r = go.GetComponent<Renderer>();
				// Objects with no renderer, such as the locks and the budget arrows, are never
				// listed.
				if (r == null || !r.enabled || Scenes.IsCountry(go))
					continue;
				TextMesh text = go.GetComponent<TextMesh>();
				Player.Say(go.name + " [" + Look(go) + "]" + (text == null ? "" : " \"" + text.text + "\""));
			}
		}

		static void Show(string name)
		{
			GameObject go = GameObject.Find(name);
			if (go == null)
			{
				Player.Say("no object " + name);
				return;
			}
			Renderer r = go.GetComponent<Renderer>();
			Collider c = go.GetComponent<Collider>();
			TextMesh text = go.GetComponent<TextMesh>();
			AudioSource audio = go.GetComponent<AudioSource>();
			Animation animation = go.GetComponent<Animation>();
			Player.Say(name + ":");
			Player.Say("  renderer " + (r == null ? "none" : r.enabled ? "on" : "off") + ", collider " + (c == null ? "none" : c.enabled ? "on" : "off"));
			Player.Say("  texture " + Look(go));
			if (text != null)
				Player.Say("  text \"" + text.text + "\" " + text.color);
			if (audio != null)
				Player.Say("  sound " + (audio.isPlaying ? "playing" : "not playing"));
			if (animation != null)
				Player.Say("  animation " + animation.clip + (animation.isPlaying ? " playing" : "") + ", " + animation.wrapMode + ", \"Take 001\" speed " + animation["Take 001"].speed.ToString(CultureInfo.InvariantCulture));
			Player.Say("  position " + go.transform.position + ", scale " + go.transform.localScale + ", angles " + go.transform.localEulerAngles);
		}
	}
}
