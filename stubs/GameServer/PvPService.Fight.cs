// Game server stand-in: the PvP service's fight (a match's start places, hits, deaths, 3:3 revivals and battle points, worked out on the match clock).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

namespace GameServer
{
	/// <summary>
	/// The client takes a PvP match's hits and deaths from the server (NOTI_PvP_SkillHitBox with
	/// the target's current HP, which its HP bars and deaths follow; NOTI_PvP_Dead) and reports only
	/// where its hero walks (REQ_PvP_HeroMove), so the server works out a match's fight from what
	/// it knows. Each side starts at its own end of the map, StartDistance apart, facing the other. A
	/// hero has the HP, attack and defence of its class's level row (Table_LV_*, as the client shows
	/// them) and hits with its weapon's first default attack (Table_SKILL_WEAPON_GROUP; no weapon, no
	/// hits). A hero within Reach of an enemy hero hits it every HitSeconds for its attack less the
	/// enemy's defence (at least 1); the one that walked into reach strikes first, the other one
	/// HitSeconds later. A hero brought to 0 HP dies; in 1:1 its side loses the match at once. In 3:3
	/// its killer scores Table_PVP_INFO win_Point battle points (NOTI_PvP3_BattlePoint, with the
	/// killer's total), and ReviveSeconds later (the client's revive countdown, PvPRevivePopupState)
	/// it stands up at its start place with full HP (NOTI_PvP3_Revival); when the clock runs out
	/// the side with more battle points wins.
	/// NOTI_PvP_SkillUse (the attack's animation) is not sent: the hit alone shows it.
	/// </summary>
	public partial class PvPService
	{
		/// <summary>
		/// How near an enemy a hero hits it (the basic attacks' skill_Distance_Max, 200 cm).
		/// </summary>
		public float Reach = 2f;
		public double HitSeconds = 1;
		public float StartDistance = 6f;
		public double ReviveSeconds = 5;

		class PvPFighter : Fighter
		{
			public Vector3 Seen;
			public DateTime Moved;
			public bool InReach;
			public DateTime ReviveAt;
			public int Points;
		}

		/// <summary>
		/// A running match's fighters by hero index; EndAt tells a rematch's new start.
		/// </summary>
		class Fight
		{
			public DateTime EndAt;
			public readonly Dictionary<long, PvPFighter> Heroes = new Dictionary<long, PvPFighter>();
		}

		readonly Dictionary<int, Fight> m_fights = new Dictionary<int, Fight>();

		/// <summary>
		/// A hero's start place: side A at one end facing the other, side B at the other end;
		/// a side's heroes stand 2 apart.
		/// </summary>
		void Place(PvPRoom room, Hero hero)
		{
			bool sideA = room.FactionOf(hero.Index) == PvPRoom.FactionA;
			List<long> team = sideA ? room.TeamA : room.TeamB;
			hero.Position = new Vector3(team.IndexOf(hero.Index) * 2f, 0f, (sideA ? -0.5f : 0.5f) * StartDistance);
			hero.Dir = new Vector3(0f, sideA ? 0f : 180f, 0f);
		}

		/// <summary>
		/// A hero at full HP in its start place.
		/// </summary>
		PvPFighter Fresh(PvPRoom room, Hero hero)
		{
			Place(room, hero);
			PvPFighter fighter = FighterOf<PvPFighter>(hero);
			fighter.Seen = hero.Position;
			return fighter;
		}

		/// <summary>
		/// A started match gets its fighters at full HP in their start places (again after a
		/// rematch); the players still in it and the stand-ins fight.
		/// </summary>
		Fight FightOf(PvPRoom room)
		{
			Fight fight;
			if (m_fights.TryGetValue(room.ID, out fight) && fight.EndAt == room.EndAt)
				return fight;
			fight = new Fight();
			fight.EndAt = room.EndAt;
			foreach (long index in room.All)
			{
				Hero hero = HeroIn(room, index);
				if (hero == null)
					continue;
				fight.Heroes.Add(index, Fresh(room, hero));
			}
			m_fights[room.ID] = fight;
			return fight;
		}

		bool InMatch(PvPRoom room, long index)
		{
			if (room.StandIns.ContainsKey(index))
				return true;
			Hero hero = State.FindHero(index);
			return hero != null && hero.PendingPvPRoom == room.ID && room.Entered.Contains(index) && SessionOf(index) != null;
		}

		/// <summary>
		/// One step of every running match's fight (on the service's tick).
		/// </summary>
		void FightTick(DateTime now)
		{
			List<int> gone = new List<int>();
			foreach (int id in m_fights.Keys)
				if (!State.PvPRooms.ContainsKey(id))
					gone.Add(id);
			foreach (int id in gone)
				m_fights.Remove(id);
			foreach (PvPRoom room in new List<PvPRoom>(State.PvPRooms.Values))
				if (room.Started && !room.Ended)
					Step(room, FightOf(room), now);
		}

		void Step(PvPRoom room, Fight fight, DateTime now)
		{
			foreach (long index in new List<long>(fight.Heroes.Keys))
			{
				PvPFighter down = fight.Heroes[index];
				if (down.HP > 0 || now < down.ReviveAt)
					continue;
				Hero hero = HeroIn(room, index);
				PvPFighter up = Fresh(room, hero);
				up.Points = down.Points;
				fight.Heroes[index] = up;
				HostID[] all = Remotes(room, 0, true);
				if (all.Length > 0)
					Proxy.NOTI_PvP3_Revival(all, r, index, hero.Position, hero.Dir, up.HP, State.Tables.GetInt(State.LevelTable(hero.TemplateID), hero.Level, "sp", 0));
			}
			foreach (KeyValuePair<long, PvPFighter> pair in fight.Heroes)
			{
				Vector3 at = HeroIn(room, pair.Key).Position;
				if (GroundDistance(at, pair.Value.Seen) > 0.001f)
					pair.Value.Moved = now;
				pair.Value.Seen = at;
			}
			foreach (KeyValuePair<long, PvPFighter> pair in fight.Heroes)
			{
				long index = pair.Key;
				PvPFighter fighter = pair.Value;
				if (fighter.HP <= 0 || fighter.HitData == 0 || !InMatch(room, index))
					continue;
				int faction = room.FactionOf(index);
				long target = 0;
				foreach (KeyValuePair<long, PvPFighter> other in fight.Heroes)
					if (room.FactionOf(other.Key) != faction && other.Value.HP > 0 && InMatch(room, other.Key)
						&& GroundDistance(fighter.Seen, other.Value.Seen) <= Reach)
					{
						target = other.Key;
						break;
					}
				if (target == 0)
				{
					fighter.InReach = false;
					continue;
				}
				if (!fighter.InReach)
				{
					fighter.InReach = true;
					fighter.NextHit = fighter.Moved >= fight.Heroes[target].Moved ? now : now.AddSeconds(HitSeconds);
				}
				if (now < fighter.NextHit)
					continue;
				fighter.NextHit = now.AddSeconds(HitSeconds);
				if (Hit(room, index, fighter, target, fight.Heroes[target], now))
					return;
			}
		}

		/// <summary>
		/// One hit, told to everyone in the match; true when it killed and so ended the match.
		/// </summary>
		bool Hit(PvPRoom room, long index, PvPFighter fighter, long target, PvPFighter victim, DateTime now)
		{
			int damage = Math.Max(1, fighter.Attack - victim.Defence);
			victim.HP = Math.Max(0, victim.HP - damage);
			HostID[] all = Remotes(room, 0, true);
			CHitBoxTarget hit = new CHitBoxTarget();
			hit.type = (int)eGameObjectType.HERO;
			hit.index = target;
			hit.damageNormal = damage;
			hit.currentHP = victim.HP;
			hit.reaction_type = eTRIGGER_REACTION_TYPE.LIGHT;
			hit.position = victim.Seen;
			Log(string.Format("{0} hits {1} for {2}: {3} HP left", index, target, damage, victim.HP));
			if (all.Length > 0)
				Proxy.NOTI_PvP_SkillHitBox(all, r, index, fighter.HitData, new List<CHitBoxTarget> { hit });
			if (victim.HP > 0)
				return false;
			if (all.Length > 0)
				Proxy.NOTI_PvP_Dead(all, r, target, index);
			if (room.Type == PvpPlayType.PVP_3ON3)
			{
				int point = BattleService.IntOf(Battle.PvPInfo(BattleService.ModeOf(room.Type)), "win_Point", 0);
				fighter.Points += point;
				victim.ReviveAt = now.AddSeconds(ReviveSeconds);
				if (all.Length > 0)
					Proxy.NOTI_PvP3_BattlePoint(all, r, index, point, fighter.Points);
				return false;
			}
			End(room, room.FactionOf(index));
			return true;
		}

		/// <summary>
		/// The side ahead on battle points (0: even).
		/// </summary>
		int Leader(PvPRoom room)
		{
			Fight fight;
			int pointsA = 0, pointsB = 0;
			if (m_fights.TryGetValue(room.ID, out fight))
				foreach (KeyValuePair<long, PvPFighter> pair in fight.Heroes)
					if (room.FactionOf(pair.Key) == PvPRoom.FactionA)
						pointsA += pair.Value.Points;
					else
						pointsB += pair.Value.Points;
			return pointsA > pointsB ? PvPRoom.FactionA : pointsB > pointsA ? PvPRoom.FactionB : 0;
		}
	}
}
