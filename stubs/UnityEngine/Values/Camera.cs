// Engine stand-in: Camera (draws nothing; a simple perspective or orthographic projection for the screen conversions).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		Color = 2,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4
	}

	public class Camera : Behaviour
	{
		static readonly List<Camera> s_Marked = new List<Camera>();
		internal bool m_MarkedMain;

		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		internal float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public int cullingMask { get; set; } = -1;
		public float depth { get; set; }
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; } = new Color(0.192156866f, 0.3019608f, 0.4745098f, 0f);
		// normalized viewport rectangle
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

		// The stand-in's own hook: the engine finds the main camera by its "MainCamera" tag,
		// the host marks it here instead (clones of a marked camera are marked too).
		public static void MarkMain(Camera camera)
		{
			if ((object)camera == null)
			{
				return;
			}
			camera.m_MarkedMain = true;
			if (!s_Marked.Contains(camera))
			{
				s_Marked.Add(camera);
			}
		}

		// the first marked camera that is alive, enabled and on an active object; null when none
		public static Camera main
		{
			get
			{
				s_Marked.RemoveAll(c => c == null);
				foreach (Camera c in s_Marked)
				{
					if (IsLive(c))
					{
						return c;
					}
				}
				foreach (Object o in World.FindObjects(typeof(Camera), true))
				{
					Camera c = (Camera)o;
					if (c.m_MarkedMain && IsLive(c))
					{
						s_Marked.Add(c);
						return c;
					}
				}
				return null;
			}
		}

		static bool IsLive(Camera c)
		{
			return c != null && c.enabled && c.m_MarkedMain && c.gameObject != null && c.gameObject.activeInHierarchy;
		}

		public Rect pixelRect
		{
			get
			{
				Rect r = rect;
				return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height);
			}
		}

		internal float aspect
		{
			get
			{
				Rect p = pixelRect;
				return p.height > 0f ? p.width / p.height : 1f;
			}
		}

		Vector3 Position { get { return transform != null ? transform.position : Vector3.zero; } }
		Quaternion Rotation { get { return transform != null ? transform.rotation : Quaternion.identity; } }

		// half the view's height and width at one unit of depth (perspective) or in world units (orthographic)
		void HalfExtents(float depth, out float halfWidth, out float halfHeight)
		{
			if (orthographic)
			{
				halfHeight = orthographicSize;
			}
			else
			{
				halfHeight = depth * (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			}
			halfWidth = halfHeight * aspect;
		}

		// x and y in pixels, z the depth in world units in front of the camera
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = Quaternion.Inverse(Rotation) * (position - Position);
			float hw, hh;
			HalfExtents(v.z, out hw, out hh);
			Rect p = pixelRect;
			float nx = hw != 0f ? v.x / hw : 0f;
			float ny = hh != 0f ? v.y / hh : 0f;
			return new Vector3(p.x + (nx + 1f) * 0.5f * p.width, p.y + (ny + 1f) * 0.5f * p.height, v.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return ViewportToWorldPoint(new Vector3(p.width != 0f ? (position.x - p.x) / p.width : 0f, p.height != 0f ? (position.y - p.y) / p.height : 0f, position.z));
		}

		internal Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float hw, hh;
			HalfExtents(position.z, out hw, out hh);
			Vector3 v = new Vector3((position.x * 2f - 1f) * hw, (position.y * 2f - 1f) * hh, position.z);
			return Position + Rotation * v;
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			if (orthographic)
			{
				return new Ray(near, Rotation * Vector3.forward);
			}
			return new Ray(Position, near - Position);
		}
	}
}
