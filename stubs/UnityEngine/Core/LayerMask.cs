// Engine stand-in: LayerMask (a fixed table of the project's layer names).
namespace UnityEngine
{
	public struct LayerMask
	{
		// the engine's built-in layers and the game's (GameConf: layer_*)
		static readonly string[] s_Names = new string[32]
		{
			"Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "",
			"Ground", "Obstacle", "Wall", "Map", "Player", "Monster", "SkillCollider", "NGUI",
			"NGUI2", "SectorCollider", "Death", "ActorPlayer", "Evade", "NGUI3", "RaidUnit", "",
			"MapAlpha", "MapAlphaWall", "", "", "", "", "", ""
		};

		int m_Mask;

		public int value
		{
			get { return m_Mask; }
			set { m_Mask = value; }
		}

		public static implicit operator int(LayerMask mask) { return mask.m_Mask; }

		public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }

		/// <summary>
		/// Names come only from the fixed table, never from the project's settings as in Unity.
		/// </summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName))
				return -1;
			for (int i = 0; i < s_Names.Length; i++)
				if (s_Names[i] == layerName)
					return i;
			return -1;
		}

		public static string LayerToName(int layer)
		{
			return layer >= 0 && layer < 32 ? s_Names[layer] : "";
		}

		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			foreach (string n in layerNames)
			{
				int l = NameToLayer(n);
				if (l >= 0)
					mask |= 1 << l;
			}
			return mask;
		}
	}
}
