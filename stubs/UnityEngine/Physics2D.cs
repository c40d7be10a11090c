// Stand-in for the Unity engine (4.x API), which can't run here: 2D line casts against box
// colliders, and layer names. Only the members the game's scripts and its host use.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct RaycastHit2D {
		public Collider2D collider;

		public static implicit operator bool (RaycastHit2D hit) {
			return hit.collider;
		}
	}

	public static class Physics2D {
		/// <summary>The nearest active Collider2D on a layer in the mask that the segment crosses.</summary>
		public static RaycastHit2D Linecast (Vector2 start, Vector2 end, int layerMask) {
			RaycastHit2D hit = new RaycastHit2D();
			float nearest = float.MaxValue;
			foreach (GameObject go in Engine.scene) {
				Collider2D collider = go.GetComponent<Collider2D>();
				if (!collider || !collider.enabled || !go.activeInHierarchy || (layerMask & 1 << go.layer) == 0) {
					continue;
				}
				Vector3 centre = go.transform.position, half = go.transform.localScale * 0.5f;
				float enter = 0f, leave = 1f;
				if (Clip(start.x, end.x - start.x, centre.x, Math.Abs(half.x), ref enter, ref leave)
					&& Clip(start.y, end.y - start.y, centre.y, Math.Abs(half.y), ref enter, ref leave)
					&& enter < nearest) {
					nearest = enter;
					hit.collider = collider;
				}
			}
			return hit;
		}

		// Narrows [enter, leave], the part of the segment inside the box, along one axis.
		static bool Clip (float from, float delta, float centre, float half, ref float enter, ref float leave) {
			if (delta == 0f) {
				return Math.Abs(from - centre) <= half;
			}
			float a = (centre - half - from) / delta, b = (centre + half - from) / delta;
			enter = Math.Max(enter, Math.Min(a, b));
			leave = Math.Min(leave, Math.Max(a, b));
			return enter <= leave;
		}
	}

	public struct LayerMask {
		static readonly Dictionary<string, int> layers = new Dictionary<string, int>();

		/// <summary>A stable number for each name, from 8, the first user layer.</summary>
		public static int NameToLayer (string layerName) {
			if (!layers.ContainsKey(layerName)) {
				layers[layerName] = 8 + layers.Count;
			}
			return layers[layerName];
		}
	}
}
