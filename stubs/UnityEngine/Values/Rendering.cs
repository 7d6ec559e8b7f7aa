// Engine stand-in: renderers, materials, shaders, textures and meshes (they hold values and draw nothing).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		bool m_Enabled = true;
		Material[] m_SharedMaterials = new Material[0];

		public bool enabled
		{
			get { return m_Enabled; }
			set { m_Enabled = value; }
		}

		public Material sharedMaterial
		{
			get { return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null; }
			set
			{
				if (m_SharedMaterials.Length == 0)
				{
					m_SharedMaterials = new Material[1];
				}
				m_SharedMaterials[0] = value;
			}
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])m_SharedMaterials.Clone(); }
			set { m_SharedMaterials = value != null ? (Material[])value.Clone() : new Material[0]; }
		}

		// reading it gives this renderer its own copy of the material, as the engine does
		public Material material
		{
			get
			{
				if (m_SharedMaterials.Length == 0)
				{
					m_SharedMaterials = new Material[1];
				}
				m_SharedMaterials[0] = OwnCopy(m_SharedMaterials[0]);
				return m_SharedMaterials[0];
			}
			set { sharedMaterial = value; }
		}

		public Material[] materials
		{
			get
			{
				for (int i = 0; i < m_SharedMaterials.Length; i++)
				{
					m_SharedMaterials[i] = OwnCopy(m_SharedMaterials[i]);
				}
				return (Material[])m_SharedMaterials.Clone();
			}
			set { sharedMaterials = value; }
		}

		Material OwnCopy(Material shared)
		{
			if ((object)shared != null && (object)shared.m_Owner == this)
			{
				return shared;
			}
			Material copy = shared != null ? new Material(shared) : new Material(Shader.Find("Standard"));
			if (shared != null)
			{
				copy.name = shared.name + " (Instance)";
			}
			copy.m_Owner = this;
			return copy;
		}

		// a point box at the object's position: nothing is drawn, so there is no mesh extent
		public Bounds bounds
		{
			get { return new Bounds(transform != null ? transform.position : Vector3.zero, Vector3.zero); }
		}

		public int sortingOrder { get; set; }
		public string sortingLayerName { get; set; }
		public bool receiveShadows { get; set; } = true;
		public UnityEngine.Rendering.ShadowCastingMode shadowCastingMode { get; set; }
		public UnityEngine.Rendering.ReflectionProbeUsage reflectionProbeUsage { get; set; }
		public bool useLightProbes { get; set; } = true;
		public int lightmapIndex { get; set; } = -1;
		public Vector4 lightmapScaleOffset { get; set; }
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		// every shader name is known: nothing is drawn
		public static Shader Find(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}
			Shader shader;
			// An unknown name makes and caches a new shader here, unlike Unity, whose Shader.Find
			// gives null for a shader it cannot find.
			if (!s_Shaders.TryGetValue(name, out shader) || shader == null)
			{
				shader = new Shader();
				shader.name = name;
				s_Shaders[name] = shader;
			}
			return shader;
		}
	}

	public class Material : Object
	{
		internal Renderer m_Owner;
		Shader m_Shader;
		Dictionary<string, object> m_Properties = new Dictionary<string, object>();
		// the material the property table belongs to; a copy made by Instantiate takes its own on the first write
		Material m_PropertiesOf;

		// a blank material (a placeholder for missing art)
		Material() : this((Shader)null)
		{
		}

		public Material(Shader shader)
		{
			m_Shader = shader;
			name = shader != null ? shader.name : "";
			m_Properties["_Color"] = Color.white;
			m_Properties["_MainTex"] = null;
			m_PropertiesOf = this;
		}

		// a copy of the source's shader and property values
		public Material(Material source)
		{
			m_PropertiesOf = this;
			if (source != null)
			{
				m_Shader = source.m_Shader;
				name = source.name;
				renderQueue = source.renderQueue;
				foreach (KeyValuePair<string, object> pair in source.m_Properties)
				{
					m_Properties[pair.Key] = pair.Value;
				}
			}
		}

		void Set(string propertyName, object value)
		{
			if (propertyName == null)
			{
				return;
			}
			if ((object)m_PropertiesOf != this)
			{
				m_Properties = new Dictionary<string, object>(m_Properties);
				m_PropertiesOf = this;
			}
			m_Properties[propertyName] = value;
		}

		public Shader shader
		{
			get { return m_Shader; }
			set { m_Shader = value; }
		}

		public int renderQueue { get; set; }

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		// a property is there once the material holds a value for it
		public bool HasProperty(string propertyName)
		{
			// Unity answers from the properties the shader declares; here the shader is never
			// consulted, so every material reports _Color and _MainTex and any name ever set.
			return propertyName != null && m_Properties.ContainsKey(propertyName);
		}

		public void SetColor(string propertyName, Color color)
		{
			Set(propertyName, color);
		}

		public Color GetColor(string propertyName)
		{
			object value;
			if (propertyName != null && m_Properties.TryGetValue(propertyName, out value) && value is Color)
			{
				return (Color)value;
			}
			return new Color(0f, 0f, 0f, 0f);
		}

		public void SetFloat(string propertyName, float value)
		{
			Set(propertyName, value);
		}

		public float GetFloat(string propertyName)
		{
			object value;
			if (propertyName != null && m_Properties.TryGetValue(propertyName, out value) && value is float)
			{
				return (float)value;
			}
			return 0f;
		}

		public void SetTexture(string propertyName, Texture texture)
		{
			Set(propertyName, texture);
		}

		public Texture GetTexture(string propertyName)
		{
			object value;
			if (propertyName != null && m_Properties.TryGetValue(propertyName, out value))
			{
				return value as Texture;
			}
			return null;
		}
	}

	public enum FilterMode
	{
		Point = 0,
		Bilinear = 1,
		Trilinear = 2
	}

	public enum TextureWrapMode
	{
		Repeat = 0,
		Clamp = 1
	}

	public enum TextureFormat
	{
		Alpha8 = 1,
		ARGB4444 = 2,
		RGB24 = 3,
		RGBA32 = 4,
		ARGB32 = 5
	}

	public class Texture : Object
	{
		internal int m_Width;
		internal int m_Height;

		public int width { get { return m_Width; } }
		public int height { get { return m_Height; } }
		public TextureWrapMode wrapMode { get; set; }
		public FilterMode filterMode { get; set; }
		public int anisoLevel { get; set; }
	}

	// pixels are kept, so what is written reads back
	public class Texture2D : Texture
	{
		Color[] m_Pixels = new Color[0];
		// the texture the pixels belong to; a copy made by Instantiate takes its own on the first write
		Texture2D m_PixelsOf;
		TextureFormat m_Format = TextureFormat.RGBA32;

		// a blank texture of no pixels (a placeholder for missing art)
		Texture2D()
		{
			m_PixelsOf = this;
		}

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
		{
		}

		/// <summary>
		/// The mipmap argument is ignored: only one level of pixels is kept, where Unity builds a
		/// mip chain when it is true.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = width < 0 ? 0 : width;
			m_Height = height < 0 ? 0 : height;
			m_Format = format;
			m_Pixels = new Color[m_Width * m_Height];
			m_PixelsOf = this;
			filterMode = FilterMode.Bilinear;
		}

		public TextureFormat format { get { return m_Format; } }

		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < m_Width && y < m_Height)
			{
				if ((object)m_PixelsOf != this)
				{
					m_Pixels = (Color[])m_Pixels.Clone();
					m_PixelsOf = this;
				}
				m_Pixels[y * m_Width + x] = color;
			}
		}

		/// <summary>
		/// Internal here, while Unity's GetPixel is public.
		/// </summary>
		internal Color GetPixel(int x, int y)
		{
			if (m_Pixels.Length == 0)
			{
				return new Color(0f, 0f, 0f, 0f);
			}
			// Out-of-range coordinates are always clamped here, while Unity clamps or repeats them
			// according to wrapMode; GetPixelBilinear inherits this.
			x = Mathf.Clamp(x, 0, m_Width - 1);
			y = Mathf.Clamp(y, 0, m_Height - 1);
			return m_Pixels[y * m_Width + x];
		}

		/// <summary>
		/// The miplevel argument is ignored here and all pixels of the single level come back,
		/// while Unity returns the pixels of the requested mip level.
		/// </summary>
		public Color[] GetPixels(int miplevel)
		{
			return (Color[])m_Pixels.Clone();
		}

		/// <summary>
		/// The miplevel argument is ignored here too; the whole single level is replaced.
		/// </summary>
		public void SetPixels(Color[] colors, int miplevel)
		{
			if (colors == null || colors.Length != m_Pixels.Length)
			{
				throw new System.ArgumentException("Array size must be at least width*height");
			}
			m_Pixels = (Color[])colors.Clone();
			m_PixelsOf = this;
		}

		// the four neighbouring pixels blended, at normalized coordinates
		public Color GetPixelBilinear(float u, float v)
		{
			if (m_Pixels.Length == 0)
			{
				return new Color(0f, 0f, 0f, 0f);
			}
			float x = u * m_Width - 0.5f;
			float y = v * m_Height - 0.5f;
			int x0 = Mathf.FloorToInt(x);
			int y0 = Mathf.FloorToInt(y);
			float fx = x - x0;
			float fy = y - y0;
			Color bottom = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), fx);
			Color top = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), fx);
			return Color.Lerp(bottom, top, fy);
		}

		/// <summary>
		/// Empty here, while Unity's Apply uploads the changed pixels to the graphics card;
		/// SetPixel and SetPixels already read back in this stub without it.
		/// </summary>
		public void Apply()
		{
		}
	}

	public class Mesh : Object
	{
		Vector3[] m_Vertices = new Vector3[0];
		Vector3[] m_Normals = new Vector3[0];
		Vector4[] m_Tangents = new Vector4[0];
		Vector2[] m_Uv = new Vector2[0];
		int[] m_Triangles = new int[0];

		public Vector3[] vertices
		{
			get { return (Vector3[])m_Vertices.Clone(); }
			set { m_Vertices = value != null ? (Vector3[])value.Clone() : new Vector3[0]; }
		}

		public Vector3[] normals
		{
			get { return (Vector3[])m_Normals.Clone(); }
			set { m_Normals = value != null ? (Vector3[])value.Clone() : new Vector3[0]; }
		}

		public Vector4[] tangents
		{
			get { return (Vector4[])m_Tangents.Clone(); }
			set { m_Tangents = value != null ? (Vector4[])value.Clone() : new Vector4[0]; }
		}

		public Vector2[] uv
		{
			get { return (Vector2[])m_Uv.Clone(); }
			set { m_Uv = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }
		}

		// setting the triangles recalculates the bounds, as the engine does
		public int[] triangles
		{
			get { return (int[])m_Triangles.Clone(); }
			set
			{
				m_Triangles = value != null ? (int[])value.Clone() : new int[0];
				RecalculateBounds();
			}
		}

		public Bounds bounds { get; set; }

		// each vertex normal is the normalized sum of its triangles' face normals
		public void RecalculateNormals()
		{
			Vector3[] normals = new Vector3[m_Vertices.Length];
			for (int i = 0; i + 2 < m_Triangles.Length; i += 3)
			{
				int a = m_Triangles[i], b = m_Triangles[i + 1], c = m_Triangles[i + 2];
				if (a >= normals.Length || b >= normals.Length || c >= normals.Length)
				{
					continue;
				}
				Vector3 face = Vector3.Cross(m_Vertices[b] - m_Vertices[a], m_Vertices[c] - m_Vertices[a]);
				normals[a] += face;
				normals[b] += face;
				normals[c] += face;
			}
			for (int i = 0; i < normals.Length; i++)
			{
				normals[i].Normalize();
			}
			m_Normals = normals;
		}

		public void RecalculateBounds()
		{
			if (m_Vertices.Length == 0)
			{
				bounds = new Bounds();
				return;
			}
			Bounds b = new Bounds(m_Vertices[0], Vector3.zero);
			for (int i = 1; i < m_Vertices.Length; i++)
			{
				b.Encapsulate(m_Vertices[i]);
			}
			bounds = b;
		}
	}
}

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode
	{
		Off = 0,
		On = 1,
		TwoSided = 2,
		ShadowsOnly = 3
	}

	public enum ReflectionProbeUsage
	{
		Off = 0,
		BlendProbes = 1,
		BlendProbesAndSkybox = 2,
		Simple = 3
	}
}
