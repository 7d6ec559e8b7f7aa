// Game server stand-in: the Raid service's fight (the raid's sectors and monsters from the shipped tables, a plain rule of hits on its clock, the sector doors and the result).
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Newtonsoft.Json.Linq;
using QuavaRen;
using UnityEngine;

namespace GameServer
{
	/// <summary>
	/// The client's raid is driven by its server: it never reports its own hits. So the stand-in
	/// runs the fight by a plain rule, from what it knows (the heroes' positions from REQ_HeroMove,
	/// their level rows and weapons, the monsters' Table_MOB rows):
	/// the raid's sectors are Table_RAID chapter_Sector_Group (Table_MAP_SECTOR, their
	/// Table_MAP_SPAWN_GROUP monsters). Once all have loaded, the party is put at the first
	/// sector's start (NOTI_RaidSectorStart) and its monsters spawn (NOTI_SpawnMonster). On each
	/// tick a monster that sees a hero (sight_Range) walks to it (move_Speed, NOTI_MoveObject) and,
	/// within its bite's reach (skill_Distance_Max), bites it every cool_Time (NOTI_SkillUse, then
	/// NOTI_SkillHitBox with the hero's HP: its attack_Power less the hero's defence_Power, at
	/// least 1); a hero with a weapon hits the nearest monster within its normal attack's reach
	/// every HitSeconds (NOTI_SkillHitBox: its level row's attack_Power less the monster's
	/// defence_Power, at least 1). A monster at 0 HP is dead and drops its gold
	/// (NOTI_RaidGoldDrop); a hero at 0 is dead (NOTI_Dead). A sector whose monsters are all dead
	/// is cleared (NOTI_RaidSectorClear: its door opens); a living hero inside the next sector's
	/// box starts it. The last sector cleared ends the raid with its reward (Table_RAID
	/// reward_Exp and reward_Money, given on the server, and the gold dropped); a party all dead
	/// (NOTI_DeadAll) ends it failed. Either way every hero still in gets RES_RaidReward,
	/// ResultSeconds after the last fall.
	/// </summary>
	public partial class RaidService
	{
		/// <summary>
		/// Seconds between two hits of a hero.
		/// </summary>
		public float HitSeconds = 0.4f;

		/// <summary>
		/// Seconds from the last monster's (or hero's) fall to the result: the fall and its gold
		/// play out on the client first.
		/// </summary>
		public float ResultSeconds = 3f;

		// Monster indexes are apart from the heroes' (the client finds both by index).
		const long MobIndexBase = 1000000000L;
		const float MoveSeconds = 0.2f;

		class RaidMob
		{
			public long Index;
			public int Template;
			public int SpawnGroup;
			public Vector3 Position;
			public Vector3 Rotation;
			public int HP;
			public int Attack;
			public int Defence;
			public float Sight;
			public float Speed;
			public bool Boss;
			public int GoldMin;
			public int GoldMax;
			public int Skill;
			public int HitData;
			public float Reach;
			public double BiteSeconds;
			public DateTime NextBite;
			public DateTime NextMove;
			public bool Moving;
		}

		class RaidFight
		{
			public RaidRoom Room;
			public List<int> Sectors = new List<int>();
			public int Sector;
			public bool Cleared;
			public bool Ended;
			public bool Won;
			public DateTime EndAt;
			public List<RaidMob> Mobs = new List<RaidMob>();
			public Dictionary<long, Fighter> Heroes = new Dictionary<long, Fighter>();
			public DateTime StartedAt;
			public int Kills;
			public int BossKills;
			public int Gold;
			public long NextMob;
		}

		readonly Dictionary<int, RaidFight> m_fights = new Dictionary<int, RaidFight>();
		readonly System.Random m_random = new System.Random();

		/// <summary>
		/// The fight of a room all have loaded: the party's stats, the first sector.
		/// </summary>
		void BeginFight(RaidRoom room)
		{
			RaidFight fight = new RaidFight();
			fight.Room = room;
			fight.StartedAt = DateTime.Now;
			fight.NextMob = MobIndexBase + (long)room.ID * 1000;
			JArray sectors = State.Tables.Row("Table_RAID", room.RaidID)?["chapter_Sector_Group"] as JArray;
			if (sectors != null)
				foreach (JToken code in sectors)
					fight.Sectors.Add(Tables.CodeIndex(code));
			foreach (long index in room.Slots)
			{
				Hero hero = State.FindHero(index);
				if (hero != null)
					fight.Heroes[index] = FighterOf<Fighter>(hero);
			}
			m_fights[room.ID] = fight;
			if (fight.Sectors.Count > 0)
				StartSector(fight, 0);
		}

		/// <summary>
		/// A fallen hero gets up again at full HP for the Battle server's RevivalCash gems, while
		/// another of the party still fights (a party all fallen can't: ALL_DEAD).
		/// </summary>
		void BindFight()
		{
			Stub.REQ_Revival = (remote, ctx, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_Revival");
				RaidRoom room = RoomOf(hero);
				RaidFight fight;
				Fighter fighter;
				if (room == null || !m_fights.TryGetValue(room.ID, out fight) || fight.Ended || !fight.Heroes.TryGetValue(hero.Index, out fighter))
					return Proxy.RES_Revival(remote, r, RevivalResult.DISABLE_REVIVE, heroIndex, hero == null ? 0 : hero.Cash, Vector3.zero);
				if (fighter.HP > 0)
					return Proxy.RES_Revival(remote, r, RevivalResult.HERO_ALIVE, heroIndex, hero.Cash, hero.Position);
				if (Living(fight).Count == 0)
					return Proxy.RES_Revival(remote, r, RevivalResult.ALL_DEAD, heroIndex, hero.Cash, hero.Position);
				if (hero.Cash < Battle.RevivalCash)
					return Proxy.RES_Revival(remote, r, RevivalResult.NOT_ENOUGH_DIA, heroIndex, hero.Cash, hero.Position);
				hero.Cash -= Battle.RevivalCash;
				fighter.HP = FighterOf<Fighter>(hero).HP;
				Proxy.RES_Revival(remote, r, RevivalResult.OK, heroIndex, hero.Cash, hero.Position);
				HostID[] others = Remotes(room, hero.Index);
				if (others.Length > 0)
					Proxy.NOTI_Revival(others, r, hero.Index, hero.Position, hero.Dir, fighter.HP, 0);
				return true;
			};
		}

		/// <summary>
		/// Puts the living party at the sector's start and spawns its monsters.
		/// </summary>
		void StartSector(RaidFight fight, int number)
		{
			fight.Sector = number;
			fight.Cleared = false;
			JObject sector = State.Tables.Row("Table_MAP_SECTOR", fight.Sectors[number]);
			HostID[] all = Remotes(fight.Room, 0);
			Vector3 start = Vec(sector?["start_Box_Pos"]);
			start.y = 0f;
			List<long> party = new List<long>();
			foreach (KeyValuePair<long, Fighter> pair in fight.Heroes)
			{
				Hero hero = State.FindHero(pair.Key);
				if (hero == null || pair.Value.HP <= 0)
					continue;
				hero.Position = start;
				party.Add(pair.Key);
			}
			Proxy.NOTI_RaidSectorStart(all, r, number, start, party);
			Log(string.Format("raid room {0}: sector {1} starts", fight.Room.ID, number));
			JArray groups = sector?["spawn_Group"] as JArray;
			if (groups == null)
				return;
			foreach (JToken code in groups)
			{
				int groupIndex = Tables.CodeIndex(code);
				JArray spawns = State.Tables.Row("Table_MAP_SPAWN_GROUP", groupIndex)?["mob_Spawn_Group"] as JArray;
				if (spawns == null)
					continue;
				foreach (JToken spawn in spawns)
				{
					RaidMob mob = Mob(fight, Tables.CodeIndex(spawn["spawn_Monster_Codename"]), groupIndex, Vec(spawn["spawn_Pos"]), Vec(spawn["spawn_Rotation"]));
					if (mob == null)
						continue;
					fight.Mobs.Add(mob);
					Proxy.NOTI_SpawnMonster(all, r, mob.Index, mob.Template, mob.Position, mob.Rotation, mob.SpawnGroup);
				}
			}
		}

		RaidMob Mob(RaidFight fight, int template, int group, Vector3 position, Vector3 rotation)
		{
			JObject row = State.Tables.Row("Table_MOB", template);
			if (row == null)
				return null;
			RaidMob mob = new RaidMob();
			mob.Index = ++fight.NextMob;
			mob.Template = template;
			mob.SpawnGroup = group;
			mob.Position = position;
			mob.Rotation = rotation;
			mob.HP = Math.Max(1, row.Value<int?>("hp") ?? 1);
			mob.Attack = row.Value<int?>("attack_Power") ?? 0;
			mob.Defence = row.Value<int?>("defence_Power") ?? 0;
			mob.Sight = (row.Value<float?>("sight_Range") ?? 0f) * 0.01f;
			mob.Speed = (row.Value<float?>("move_Speed") ?? 0f) * 0.01f;
			mob.Boss = (string)row["grade"] == "BOSS" || (string)row["grade"] == "RADEBOSS";
			mob.GoldMin = row.Value<int?>("gold_Drop_Min") ?? 0;
			mob.GoldMax = row.Value<int?>("gold_Drop_Max") ?? 0;
			JArray skills = row["mob_Skill"] as JArray;
			JObject skill = skills == null || skills.Count == 0 ? null : State.Tables.Row("Table_SKILL_ACTIVE", Tables.CodeIndex(skills[0]));
			if (skill != null)
			{
				mob.Skill = skill.Value<int>("index");
				mob.HitData = HitDataOf(skill);
				mob.Reach = (skill.Value<float?>("skill_Distance_Max") ?? 0f) * 0.01f;
				mob.BiteSeconds = Math.Max(0.1, (skill.Value<double?>("cool_Time") ?? 0) * 0.01);
			}
			return mob;
		}

		static Vector3 Vec(JToken value)
		{
			if (value == null || value.Type != JTokenType.Object)
				return Vector3.zero;
			return new Vector3(value.Value<float?>("x") ?? 0f, value.Value<float?>("y") ?? 0f, value.Value<float?>("z") ?? 0f);
		}

		/// <summary>
		/// The heroes still fighting: in the room, linked, not gone out, alive.
		/// </summary>
		List<Hero> Living(RaidFight fight)
		{
			List<Hero> list = new List<Hero>();
			foreach (KeyValuePair<long, Fighter> pair in fight.Heroes)
			{
				Hero hero = State.FindHero(pair.Key);
				if (hero != null && pair.Value.HP > 0 && fight.Room.SlotOf(pair.Key) >= 0 && !fight.Room.Gone.Contains(pair.Key) && SessionOf(pair.Key) != null)
					list.Add(hero);
			}
			return list;
		}

		protected override void Tick(DateTime now)
		{
			List<int> over = new List<int>();
			foreach (RaidFight fight in m_fights.Values)
			{
				if (fight.Ended || !State.RaidRooms.ContainsKey(fight.Room.ID) || !fight.Room.Started)
				{
					over.Add(fight.Room.ID);
					continue;
				}
				Step(fight, now);
			}
			foreach (int id in over)
				m_fights.Remove(id);
		}

		void Step(RaidFight fight, DateTime now)
		{
			HostID[] all = Remotes(fight.Room, 0);
			List<Hero> living = Living(fight);
			if (all.Length == 0)
				return;
			if (fight.EndAt != DateTime.MinValue)
			{
				if (now >= fight.EndAt)
					End(fight, fight.Won);
				return;
			}
			if (living.Count == 0)
			{
				Proxy.NOTI_DeadAll(all, r);
				fight.EndAt = now.AddSeconds(ResultSeconds);
				return;
			}
			if (fight.Cleared)
			{
				// The party walks into the next sector.
				JObject next = State.Tables.Row("Table_MAP_SECTOR", fight.Sectors[fight.Sector + 1]);
				Vector3 centre = Vec(next?["sector_Box_Pos"]), size = Vec(next?["sector_Box_Scale"]);
				foreach (Hero hero in living)
					if (Math.Abs(hero.Position.x - centre.x) <= size.x * 0.5f && Math.Abs(hero.Position.z - centre.z) <= size.z * 0.5f)
					{
						StartSector(fight, fight.Sector + 1);
						break;
					}
				return;
			}
			foreach (Hero hero in living)
			{
				Fighter fighter = fight.Heroes[hero.Index];
				if (fighter.HitData == 0 || now < fighter.NextHit)
					continue;
				RaidMob target = Nearest(fight.Mobs, hero.Position);
				if (target == null || GroundDistance(target.Position, hero.Position) > fighter.Reach)
					continue;
				fighter.NextHit = now.AddSeconds(HitSeconds);
				target.HP = Math.Max(0, target.HP - Math.Max(1, fighter.Attack - target.Defence));
				Proxy.NOTI_SkillHitBox(all, r, (int)eGameObjectType.AVATAR, hero.Index, fighter.HitData,
					new List<CHitBoxTarget> { Hit(eGameObjectType.MONSTER, target.Index, Math.Max(1, fighter.Attack - target.Defence), target.HP, target.Position) });
				if (target.HP == 0)
					MobDied(fight, target, all);
			}
			foreach (RaidMob mob in fight.Mobs.ToArray())
			{
				if (mob.HP <= 0)
					continue;
				Hero prey = null;
				foreach (Hero hero in living)
					if (fight.Heroes[hero.Index].HP > 0 && (prey == null || GroundDistance(hero.Position, mob.Position) < GroundDistance(prey.Position, mob.Position)))
						prey = hero;
				if (prey == null)
					break;
				float distance = GroundDistance(prey.Position, mob.Position);
				if (distance > mob.Reach)
				{
					if (distance <= mob.Sight && now >= mob.NextMove)
						Walk(mob, prey.Position, distance, now, all);
					continue;
				}
				if (mob.Moving)
				{
					mob.Moving = false;
					Proxy.NOTI_MoveObject(all, r, (int)eGameObjectType.MONSTER, mob.Index, mob.Position, Vector3.zero, false);
				}
				if (mob.Skill == 0 || now < mob.NextBite)
					continue;
				mob.NextBite = now.AddSeconds(mob.BiteSeconds);
				Bite(fight, mob, prey, all);
			}
			if (fight.Mobs.TrueForAll(m => m.HP <= 0))
			{
				fight.Mobs.Clear();
				Proxy.NOTI_RaidSectorClear(all, r, fight.Sector);
				Log(string.Format("raid room {0}: sector {1} cleared", fight.Room.ID, fight.Sector));
				if (fight.Sector + 1 >= fight.Sectors.Count)
				{
					fight.Won = true;
					fight.EndAt = now.AddSeconds(ResultSeconds);
				}
				else
					fight.Cleared = true;
			}
		}

		static RaidMob Nearest(List<RaidMob> mobs, Vector3 position)
		{
			RaidMob nearest = null;
			foreach (RaidMob mob in mobs)
				if (mob.HP > 0 && (nearest == null || GroundDistance(mob.Position, position) < GroundDistance(nearest.Position, position)))
					nearest = mob;
			return nearest;
		}

		static CHitBoxTarget Hit(eGameObjectType type, long index, int damage, int hp, Vector3 position)
		{
			CHitBoxTarget hit = new CHitBoxTarget();
			hit.type = (int)type;
			hit.index = index;
			hit.damageNormal = damage;
			hit.currentHP = hp;
			hit.reaction_type = eTRIGGER_REACTION_TYPE.LIGHT;
			hit.position = position;
			return hit;
		}

		// A step of MoveSeconds toward the hero, stopping at the bite's reach.
		void Walk(RaidMob mob, Vector3 to, float distance, DateTime now, HostID[] all)
		{
			Vector3 dir = new Vector3(to.x - mob.Position.x, 0f, to.z - mob.Position.z) / distance;
			float step = Math.Min(mob.Speed * MoveSeconds, distance - mob.Reach * 0.9f);
			mob.NextMove = now.AddSeconds(MoveSeconds);
			if (step <= 0f)
				return;
			Proxy.NOTI_MoveObject(all, r, (int)eGameObjectType.MONSTER, mob.Index, mob.Position, dir * mob.Speed, !mob.Moving);
			mob.Moving = true;
			mob.Position += dir * step;
		}

		void Bite(RaidFight fight, RaidMob mob, Hero hero, HostID[] all)
		{
			Fighter fighter = fight.Heroes[hero.Index];
			Vector3 facing = new Vector3(0f, (float)(Math.Atan2(hero.Position.x - mob.Position.x, hero.Position.z - mob.Position.z) * 180.0 / Math.PI), 0f);
			Proxy.NOTI_SkillUse(all, r, (int)eGameObjectType.MONSTER, mob.Index, mob.Skill, mob.Position, facing, Vector3.zero, hero.Position);
			int damage = Math.Max(1, mob.Attack - fighter.Defence);
			fighter.HP = Math.Max(0, fighter.HP - damage);
			Proxy.NOTI_SkillHitBox(all, r, (int)eGameObjectType.MONSTER, mob.Index, mob.HitData,
				new List<CHitBoxTarget> { Hit(eGameObjectType.AVATAR, hero.Index, damage, fighter.HP, hero.Position) });
			if (fighter.HP == 0)
				Proxy.NOTI_Dead(all, r, (int)eGameObjectType.AVATAR, hero.Index, false);
		}

		void MobDied(RaidFight fight, RaidMob mob, HostID[] all)
		{
			fight.Kills++;
			if (mob.Boss)
				fight.BossKills++;
			int gold = mob.GoldMax > mob.GoldMin ? m_random.Next(mob.GoldMin, mob.GoldMax + 1) : mob.GoldMin;
			if (gold <= 0)
				return;
			fight.Gold += gold;
			Proxy.NOTI_RaidGoldDrop(all, r, mob.Index, gold);
		}

		/// <summary>
		/// The raid's end: each hero still in gets the result; a clear gives the raid's EXP and gold
		/// and the gold dropped.
		/// </summary>
		void End(RaidFight fight, bool clear)
		{
			fight.Ended = true;
			JObject raid = State.Tables.Row("Table_RAID", fight.Room.RaidID);
			foreach (long index in fight.Room.Slots)
			{
				Hero hero = State.FindHero(index);
				Session session = SessionOf(index);
				if (hero == null || session == null || fight.Room.Gone.Contains(index))
					continue;
				CRewardRaid reward = new CRewardRaid();
				reward.m_bClear = clear ? 1 : 0;
				reward.m_raid_id = fight.Room.RaidID;
				reward.m_room_id = fight.Room.ID;
				reward.m_reward_ItemList = new List<CItemInfo>();
				reward.m_reward_CardList = new List<CCardInfo>();
				reward.m_MobKill = fight.Kills;
				reward.m_BossMobKill = fight.BossKills;
				reward.m_playTime = (int)(DateTime.Now - fight.StartedAt).TotalSeconds;
				if (clear)
				{
					reward.m_star_result = 3;
					reward.m_reward_Exp = raid == null ? 0 : raid.Value<int?>("reward_Exp") ?? 0;
					reward.m_reward_Gold = raid == null ? 0 : raid.Value<int?>("reward_Money") ?? 0;
					reward.m_play_Gold = fight.Gold;
					hero.Gold += reward.m_reward_Gold + reward.m_play_Gold;
					State.GiveExp(hero, reward.m_reward_Exp);
				}
				Proxy.RES_RaidReward(session.Remote, r, RewardRaidResult.OK, hero.Index, Battle.BattleInfo(hero), reward);
			}
		}
	}
}
