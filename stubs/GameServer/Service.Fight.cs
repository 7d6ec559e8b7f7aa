// Game server stand-in: what the Raid and PvP services' fights share (a hero's fight stats, the distance on the ground).
using System;
using Newtonsoft.Json.Linq;
using QuavaRen;
using UnityEngine;

namespace GameServer
{
	/// <summary>
	/// A hero in a fight: the HP, attack and defence of its class's level row (Table_LV_*, as the
	/// client shows them), and the hit data and reach of its weapon's first default attack
	/// (Table_SKILL_WEAPON_GROUP; no weapon, no hits).
	/// </summary>
	public class Fighter
	{
		public int HP;
		public int Attack;
		public int Defence;
		public int HitData;
		public float Reach;
		public DateTime NextHit;
	}

	public abstract partial class Service
	{
		protected T FighterOf<T>(Hero hero) where T : Fighter, new()
		{
			T fighter = new T();
			string table = State.LevelTable(hero.TemplateID);
			fighter.HP = Math.Max(1, State.Tables.GetInt(table, hero.Level, "hp", 1));
			fighter.Attack = State.Tables.GetInt(table, hero.Level, "attack_Power", 0);
			fighter.Defence = State.Tables.GetInt(table, hero.Level, "defence_Power", 0);
			CItemInfo weapon;
			if (hero.ItemEquip.TryGetValue((int)eEQUIP_SLOT.WEAPON, out weapon))
			{
				JObject item = State.Tables.Row("Table_ITEM_INFO", weapon.m_templateID);
				JArray attacks = item == null ? null : State.Tables.Row("Table_SKILL_WEAPON_GROUP", Tables.CodeIndex(item["weapon_Skill_Group"]))?["default_Attack"] as JArray;
				JObject skill = attacks == null || attacks.Count == 0 ? null : State.Tables.Row("Table_SKILL_ACTIVE", Tables.CodeIndex(attacks[0]));
				if (skill != null)
				{
					fighter.Reach = (skill.Value<float?>("skill_Distance_Max") ?? 0f) * 0.01f;
					fighter.HitData = HitDataOf(skill);
				}
			}
			return fighter;
		}

		/// <summary>
		/// A skill's first hit (Table_SKILL_ACTIVE hit_Data), 0 for none.
		/// </summary>
		protected static int HitDataOf(JObject skill)
		{
			JArray hits = skill["hit_Data"] as JArray;
			return hits == null || hits.Count == 0 ? 0 : Tables.CodeIndex(hits[0]["hit_Data_Codename"]);
		}

		/// <summary>
		/// The distance of two places on the ground (height left out).
		/// </summary>
		protected static float GroundDistance(Vector3 a, Vector3 b)
		{
			float x = a.x - b.x, z = a.z - b.z;
			return (float)Math.Sqrt(x * x + z * z);
		}
	}
}
