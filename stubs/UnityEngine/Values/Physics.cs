// Engine stand-in: Physics (raycasts give no hit; trigger overlaps by bounds at each physics step).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		// pairs of colliders that overlapped at the last step, keyed by their instance ids
		static Dictionary<long, KeyValuePair<Collider, Collider>> s_Touching = new Dictionary<long, KeyValuePair<Collider, Collider>>();

		// nothing is hit: there is no scene geometry headless
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
		{
			return false;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			return false;
		}

		public static RaycastHit[] RaycastAll(Ray ray, float maxDistance)
		{
			return new RaycastHit[0];
		}

		public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance, int layerMask)
		{
			return new RaycastHit[0];
		}

		public static bool BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, Quaternion orientation, float maxDistance, int layerMask)
		{
			return false;
		}

		// Called by the loop after each FixedUpdate step. Two enabled colliders on active objects
		// touch when their world bounds overlap, one of them is a trigger and one of them moves
		// with a body (a Rigidbody on it or above it, or a CharacterController), as the engine
		// requires. Both sides get OnTriggerEnter, then OnTriggerStay each step, then OnTriggerExit
		// when they part.
		internal static void StepTriggers()
		{
			List<Collider> all = new List<Collider>();
			foreach (GameObject go in World.LiveObjects())
			{
				if (!go.activeInHierarchy)
				{
					continue;
				}
				foreach (Component c in go.m_Components.ToArray())
				{
					Collider col = c as Collider;
					if ((object)col != null && !col.m_Destroyed && col.enabled)
					{
						all.Add(col);
					}
				}
			}

			int n = all.Count;
			Bounds[] bounds = new Bounds[n];
			Rigidbody[] bodies = new Rigidbody[n];
			for (int i = 0; i < n; i++)
			{
				bounds[i] = all[i].bounds;
				bodies[i] = all[i].AttachedBody;
			}

			Dictionary<long, KeyValuePair<Collider, Collider>> touching = new Dictionary<long, KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < n; i++)
			{
				Collider a = all[i];
				for (int j = i + 1; j < n; j++)
				{
					Collider b = all[j];
					if (!a.isTrigger && !b.isTrigger)
					{
						continue;
					}
					if ((object)a.gameObject == (object)b.gameObject)
					{
						continue;
					}
					if ((object)bodies[i] != null && (object)bodies[i] == (object)bodies[j])
					{
						continue;
					}
					bool moving = (object)bodies[i] != null || (object)bodies[j] != null || a is CharacterController || b is CharacterController;
					if (!moving || !bounds[i].Intersects(bounds[j]))
					{
						continue;
					}
					touching[Key(a, b)] = new KeyValuePair<Collider, Collider>(a, b);
				}
			}

			Dictionary<long, KeyValuePair<Collider, Collider>> before = s_Touching;
			s_Touching = touching;

			foreach (KeyValuePair<long, KeyValuePair<Collider, Collider>> pair in touching)
			{
				string message = before.ContainsKey(pair.Key) ? "OnTriggerStay" : "OnTriggerEnter";
				SendBoth(message, pair.Value.Key, pair.Value.Value);
			}
			foreach (KeyValuePair<long, KeyValuePair<Collider, Collider>> pair in before)
			{
				if (touching.ContainsKey(pair.Key))
				{
					continue;
				}
				// a collider that was destroyed, disabled or deactivated leaves without a message
				if (IsLive(pair.Value.Key) && IsLive(pair.Value.Value))
				{
					SendBoth("OnTriggerExit", pair.Value.Key, pair.Value.Value);
				}
			}
		}

		static long Key(Collider a, Collider b)
		{
			return ((long)a.GetInstanceID() << 32) | (uint)b.GetInstanceID();
		}

		static bool IsLive(Collider c)
		{
			return c != null && c.enabled && c.gameObject != null && c.gameObject.activeInHierarchy;
		}

		static void SendBoth(string message, Collider a, Collider b)
		{
			Send(message, a, b);
			Send(message, b, a);
		}

		// to the collider's object and, when the body sits on a parent, to the body's object too
		static void Send(string message, Collider self, Collider other)
		{
			if (self == null || other == null)
			{
				return;
			}
			GameObject go = self.gameObject;
			Messages.Send(go, message, other, true, SendMessageOptions.DontRequireReceiver);
			Rigidbody body = self.AttachedBody;
			if (body != null && (object)body.gameObject != (object)go && body.gameObject != null)
			{
				Messages.Send(body.gameObject, message, other, true, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity { get; set; } = true;
		public bool isKinematic { get; set; }
	}

	public class Collider : Component
	{
		bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set { m_Enabled = value; }
		}

		public bool isTrigger { get; set; }

		// the box in the collider's own space, before the transform
		internal virtual Bounds LocalBounds
		{
			get { return new Bounds(Vector3.zero, Vector3.zero); }
		}

		// the world-space box around the collider, through its transform and every parent's
		public Bounds bounds
		{
			get
			{
				Transform t = transform;
				Bounds local = LocalBounds;
				if (t == null)
				{
					return local;
				}
				Vector3 min = local.min;
				Vector3 max = local.max;
				Bounds world = new Bounds(t.TransformPoint(min), Vector3.zero);
				for (int i = 1; i < 8; i++)
				{
					Vector3 corner = new Vector3((i & 1) != 0 ? max.x : min.x, (i & 2) != 0 ? max.y : min.y, (i & 4) != 0 ? max.z : min.z);
					world.Encapsulate(t.TransformPoint(corner));
				}
				return world;
			}
		}

		// the Rigidbody on this object or the nearest one above it
		internal Rigidbody AttachedBody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Rigidbody body = t.GetComponent<Rigidbody>();
					if (body != null)
					{
						return body;
					}
				}
				return null;
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;

		internal override Bounds LocalBounds
		{
			get { return new Bounds(center, size); }
		}
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;

		internal override Bounds LocalBounds
		{
			get { return new Bounds(center, Vector3.one * (radius * 2f)); }
		}
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;

		internal override Bounds LocalBounds
		{
			get { return CapsuleBounds(center, radius, height); }
		}

		// a capsule standing along y
		internal static Bounds CapsuleBounds(Vector3 center, float radius, float height)
		{
			float across = radius * 2f;
			return new Bounds(center, new Vector3(across, Mathf.Max(height, across), across));
		}
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }

		internal override Bounds LocalBounds
		{
			get { return sharedMesh != null ? sharedMesh.bounds : base.LocalBounds; }
		}
	}

	public enum CollisionFlags
	{
		None = 0,
		Sides = 1,
		Above = 2,
		Below = 4
	}

	// moves its transform as asked; nothing blocks it, and it always stands on the ground
	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;

		public bool isGrounded
		{
			get { return true; }
		}

		internal override Bounds LocalBounds
		{
			get { return CapsuleCollider.CapsuleBounds(center, radius, height); }
		}

		bool CanMove
		{
			get { return enabled && gameObject != null && gameObject.activeInHierarchy; }
		}

		public CollisionFlags Move(Vector3 motion)
		{
			if (CanMove)
			{
				transform.position = transform.position + motion;
			}
			return CollisionFlags.Below;
		}

		// speed in units per second over the frame's delta time; the vertical part is ignored
		public bool SimpleMove(Vector3 speed)
		{
			if (CanMove)
			{
				transform.position = transform.position + new Vector3(speed.x, 0f, speed.z) * Time.deltaTime;
			}
			return true;
		}
	}
}
