// Stand-in for the Unity engine: objects, components and the built-in components that the scripts
// in src/ call, with only the members they call. Nothing is drawn: renderers, sounds and animations
// keep their state so that the player can print what a person would see and hear.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		// Keeps the object (or the object of a component) through Application.LoadLevel.
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if (go == null && target is Component)
				go = ((Component)target).gameObject;
			if (go != null)
				go.kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		Transform ownTransform;

		public string tag;

		public GameObject(string name) : this(name, null) { }

		/// <summary>
		/// The second argument is a tag here; Unity's two-argument constructor takes component
		/// types instead.
		/// </summary>
		public GameObject(string name, string tag)
		{
			this.name = name;
			this.tag = tag;
			ownTransform = AddComponent<Transform>();
			Player.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return ownTransform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		// Adds a component; Awake runs at once, as when Unity makes the object.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour)
				Player.Send(component, "Awake");
			return component;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>
		/// This matches the exact name only, taking the first object made with it; Unity's Find
		/// also accepts hierarchy paths with '/'.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in Player.objects)
				if (go.name == name)
					return go;
			return null;
		}

		/// <summary>
		/// A tag that no object uses gives null in this stub, unlike Unity, which throws for a tag
		/// that is not defined.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject go in Player.objects)
				if (go.tag == tag)
					return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
		public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
		public Light light { get { return gameObject.GetComponent<Light>(); } }
		public Camera camera { get { return gameObject.GetComponent<Camera>(); } }

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		Vector3 angles;

		// Read back from 0 up to 360, as Unity reports them.
		public Vector3 localEulerAngles
		{
			get { return angles; }
			set { angles = new Vector3(Degrees(value.x), Degrees(value.y), Degrees(value.z)); }
		}

		static float Degrees(float a)
		{
			a %= 360;
			return a < 0 ? a + 360 : a;
		}

		// Moves along the object's own axes.
		public void Translate(Vector3 translation)
		{
			position = position + Rotated(translation);
		}

		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z));
		}

		public void Rotate(Vector3 eulerAngles)
		{
			localEulerAngles = new Vector3(localEulerAngles.x + eulerAngles.x, localEulerAngles.y + eulerAngles.y, localEulerAngles.z + eulerAngles.z);
		}

		// Turns the object's forward (+z) axis toward the target.
		public void LookAt(Transform target)
		{
			Vector3 d = new Vector3(target.position.x - position.x, target.position.y - position.y, target.position.z - position.z);
			double yaw = Math.Atan2(d.x, d.z) * 180 / Math.PI;
			double pitch = -Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI;
			localEulerAngles = new Vector3((float)pitch, (float)yaw, 0);
		}

		// Unity's order: z first, then x, then y.
		Vector3 Rotated(Vector3 v)
		{
			double rx = localEulerAngles.x * Math.PI / 180, ry = localEulerAngles.y * Math.PI / 180, rz = localEulerAngles.z * Math.PI / 180;
			double x = v.x * Math.Cos(rz) - v.y * Math.Sin(rz);
			double y = v.x * Math.Sin(rz) + v.y * Math.Cos(rz);
			double z = v.z;
			double y2 = y * Math.Cos(rx) - z * Math.Sin(rx);
			double z2 = y * Math.Sin(rx) + z * Math.Cos(rx);
			double x3 = x * Math.Cos(ry) + z2 * Math.Sin(ry);
			double z3 = -x * Math.Sin(ry) + z2 * Math.Cos(ry);
			return new Vector3((float)x3, (float)y2, (float)z3);
		}
	}

	public class Texture : Object
	{
		public Texture(string name)
		{
			this.name = name;
		}
	}

	public class Material
	{
		public Texture mainTexture;
		public Vector2 offset;
		public Vector2 scale = new Vector2(1, 1);

		/// <summary>
		/// propertyName is ignored, so one offset (and likewise one scale) serves every texture
		/// property, where Unity keeps one per property.
		/// </summary>
		public void SetTextureOffset(string propertyName, Vector2 value)
		{
			offset = value;
		}

		public void SetTextureScale(string propertyName, Vector2 value)
		{
			scale = value;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer { }

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class MeshCollider : Collider { }

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = new Color(1, 1, 1, 1);
	}

	public enum WrapMode { Once = 1, Loop = 2 }

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public WrapMode wrapMode = WrapMode.Once;
		// The clip now playing, or the first clip before any is played.
		public string clip = "";

		public AnimationState this[string name]
		{
			get
			{
				// An unknown name creates a new state with speed 1 here; Unity returns null for a
				// clip the Animation lacks.
				if (!states.ContainsKey(name))
					states[name] = new AnimationState();
				return states[name];
			}
		}

		public void Play()
		{
			isPlaying = true;
		}

		public void CrossFade(string animation)
		{
			clip = animation;
			isPlaying = true;
		}

		public bool isPlaying;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Player.Say("sound: " + name + " plays");
		}

		public void Pause()
		{
			isPlaying = false;
			Player.Say("sound: " + name + " paused");
		}
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
	}

	public class Camera : Behaviour
	{
		public bool isOrthoGraphic;
		public float orthographicSize = 5;
	}

	public class Light : Behaviour
	{
		public float range = 10;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
