// Engine stand-in: scene lighting settings, lightmaps, static batching and primitives (values only; nothing is drawn).
namespace UnityEngine
{
	public enum FogMode
	{
		Linear = 1,
		Exponential = 2,
		ExponentialSquared = 3
	}

	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
		public static float fogDensity { get; set; } = 0.01f;
		public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
		public static Material skybox { get; set; }
	}

	public enum LightmapsMode
	{
		NonDirectional = 0,
		CombinedDirectional = 1
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
	}

	public static class LightmapSettings
	{
		static LightmapData[] s_Lightmaps = new LightmapData[0];

		public static LightmapData[] lightmaps
		{
			get { return (LightmapData[])s_Lightmaps.Clone(); }
			set { s_Lightmaps = value != null ? (LightmapData[])value.Clone() : new LightmapData[0]; }
		}

		public static LightmapsMode lightmapsMode { get; set; }
	}

	public static class StaticBatchingUtility
	{
		// batching only changes how things are drawn
		public static void Combine(GameObject staticBatchRoot)
		{
		}
	}

	public enum PrimitiveType
	{
		Sphere = 0,
		Capsule = 1,
		Cylinder = 2,
		Cube = 3,
		Plane = 4,
		Quad = 5
	}

	// what GameObject.CreatePrimitive builds: a named object with a renderer and the matching collider
	internal static class Primitives
	{
		internal static GameObject Create(PrimitiveType type)
		{
			// No MeshFilter or mesh is added, unlike Unity's CreatePrimitive, which also gives the
			// object a MeshFilter holding the primitive's mesh.
			GameObject go = new GameObject(type.ToString());
			go.AddComponent<MeshRenderer>();
			switch (type)
			{
				case PrimitiveType.Sphere:
					go.AddComponent<SphereCollider>();
					break;
				case PrimitiveType.Capsule:
					go.AddComponent<CapsuleCollider>();
					break;
				case PrimitiveType.Cylinder:
					go.AddComponent<CapsuleCollider>();
					break;
				case PrimitiveType.Cube:
					go.AddComponent<BoxCollider>();
					break;
				default:
					go.AddComponent<MeshCollider>();
					break;
			}
			return go;
		}
	}

	// an avatar asset, held by Animator.avatar
	public class Avatar : Object
	{
	}
}
