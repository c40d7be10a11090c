// Stand-in for the Unity engine (4.x API), which can't run here: the built-in components and
// assets. Only the members the game's scripts and its host use; what would draw or sound does
// nothing.
using System.Collections.Generic;

namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public void Translate (Vector3 translation) {
			position = position + translation;
		}

		/// <summary>Rotation is not held, so a transform's axes are the world's.</summary>
		public void Translate (Vector3 translation, Transform relativeTo) {
			Translate(translation);
		}
	}

	public class Camera : Behaviour {
		public float aspect;

		/// <summary>The active camera tagged MainCamera.</summary>
		public static Camera main {
			get {
				GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
				return go ? go.GetComponent<Camera>() : null;
			}
		}
	}

	public class Collider : Behaviour {
	}

	public class BoxCollider : Collider {
	}

	/// <summary>Taken as a unit box around its object, scaled by localScale.</summary>
	public class Collider2D : Collider {
	}

	public class SpriteRenderer : Component {
		public Color color = new Color(1f, 1f, 1f);
	}

	public class MeshRenderer : Component {
		public string sortingLayerName = "Default";
		public int sortingOrder;
	}

	public class GUIText : Behaviour {
		public string text = "";
		public int fontSize;
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;
	}

	public class Animator : Behaviour {
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool (string name, bool value) {
			bools[name] = value;
		}

		public bool GetBool (string name) {
			return bools.GetValueOrDefault(name);
		}
	}

	/// <summary>A sound device: plays nothing.</summary>
	public class AudioSource : Behaviour {
		public void PlayOneShot (AudioClip clip) {
		}
	}

	public class AudioClip : Object {
	}

	public class Texture2D : Object {
	}
}
