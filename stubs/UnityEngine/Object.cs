// Stand-in for the Unity engine: the base of every engine object. A destroyed or missing object is
// null and false to the scripts.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;

		public virtual string name { get; set; }

		internal virtual bool Dead { get { return destroyed; } }

		public static implicit operator bool(Object exists) {
			return !ReferenceEquals(exists, null) && !exists.Dead;
		}

		public static bool operator ==(Object a, Object b) {
			bool aliveA = a, aliveB = b;
			return aliveA || aliveB ? ReferenceEquals(a, b) : true;
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals(object other) {
			return base.Equals(other);
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		// Clones the original's object, its tag and copies of its components, into the scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			Component part = original as Component;
			GameObject source = part != null ? part.gameObject : (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.components = new List<Component>();
			foreach (Component component in source.components) {
				Component copy = component.Copy();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return part != null ? clone.components[source.components.IndexOf(part)] : clone;
		}

		public static void Destroy(Object obj) {
			obj.destroyed = true;
			if (obj is GameObject) {
				GameObject.scene.Remove((GameObject)obj);
			} else {
				((Component)obj).gameObject.components.Remove((Component)obj);
			}
		}
	}
}
