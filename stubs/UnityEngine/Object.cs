// Stand-in for the Unity engine (4.x API), which can't run here: scene objects, components and the
// messages the engine sends to scripts. Only the members the game's scripts and its host use.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>A destroyed object tests false, as a missing one does.</summary>
		public static implicit operator bool (Object obj) {
			return (object)obj != null && !obj.destroyed;
		}

		/// <summary>Done at the end of the frame, or t scaled seconds later.</summary>
		public static void Destroy (Object obj, float t = 0f) {
			Engine.Destroy(obj, t);
		}

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			return Engine.Instantiate(original, position);
		}

		public static void DontDestroyOnLoad (GameObject target) {
			target.kept = true;
		}
	}

	public sealed class GameObject : Object {
		public string tag = "Untagged";
		public int layer;
		public readonly Transform transform;
		internal bool active = true, kept;
		internal readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed; } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public void SetActive (bool value) {
			active = value;
		}

		/// <summary>Runs the new component's Awake at once.</summary>
		public Component AddComponent (Type componentType) {
			return Attach((Component)Activator.CreateInstance(componentType));
		}

		internal Component Attach (Component component) {
			component.gameObject = this;
			components.Add(component);
			Engine.Send(component, "Awake");
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}

		/// <summary>Calls the method on every component that has it, private ones too.</summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components.ToArray()) {
				Engine.Send(component, methodName, value);
			}
		}

		public static GameObject Find (string name) {
			return Engine.scene.Find(go => go.activeInHierarchy && go.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return Engine.scene.Find(go => go.activeInHierarchy && go.tag == tag);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal Component Copy () {
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		/// <summary>Runs the routine up to its first yield now; Engine.Frame goes on with it.</summary>
		public void StartCoroutine (IEnumerator routine) {
			Engine.Step(this, routine);
		}

		public void StopAllCoroutines () {
			Engine.Stop(this);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
