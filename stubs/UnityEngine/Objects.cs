// Stand-in for the Unity engine's objects and components: the members that src/ and its host use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		bool destroyed;
		public bool keptOnLoad;

		/// <summary>
		/// Marks the object dead at once. Unity destroys it only after the current frame's update.
		/// </summary>
		public static void Destroy(Object obj) {
			obj.destroyed = true;
		}
		public static void DontDestroyOnLoad(Object target) {
			Component component = target as Component;
			(component != null ? component.gameObject : target).keptOnLoad = true;
		}
		public static implicit operator bool(Object obj) {
			return obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
		}
		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}
		public Component AddComponent(Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component {
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}
		public void SendMessage(string methodName, params object[] args) {
			foreach (Component component in components.ToArray()) {
				if (!(component is MonoBehaviour behaviour) || !behaviour.enabled)
					continue;
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public string tag { get { return gameObject.tag; } }
		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		/// <summary>
		/// Runs the whole routine immediately and ignores what it yields. Unity resumes a coroutine
		/// across frames, for example after a WaitForSeconds.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) {
			while (routine.MoveNext()) {
			}
		}
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class GUIText : Behaviour {
		public string text = "";
		public int fontSize;
		public Vector2 pixelOffset;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class AudioClip : Object {
		public float length;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
		}
	}

	public class AudioListener {
		public static float volume = 1;
	}

	public class Camera : Behaviour {
		public static Camera main = new Camera();
		public float farClipPlane = 1000;
	}

	public class Collider : Component {
	}

	public class WaitForSeconds {
		public WaitForSeconds(float seconds) {
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute {
	}
}
