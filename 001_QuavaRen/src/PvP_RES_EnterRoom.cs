/*
 * Builds the PvP roster from a room entry reply. On OK, team A heroes are tagged faction 3 and
 * team B faction 4, scores are cleared, and each hero goes through SetPvPHero. SetPvPHero files
 * the hero into the ally or enemy slot array by comparing it with PvP.Faction, and calls
 * CreateHeroes to spawn or reuse its unit for the InPvPHero game event.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class PvP_RES_EnterRoom : PvP_Base
{
	[PacketCommand]
	bool RES_PvP_EnterRoom(HostID remote, RmiContext rmiContext, PvP_EnterRoomResult result, List<CBattleHeroInfo> team_a, List<CBattleHeroInfo> team_b)
	{
		switch(result)
		{
		case PvP_EnterRoomResult.OK:
			if (team_a != null) {
				foreach (CBattleHeroInfo hero in team_a) {
					if (hero == null) {
						continue;
					}
					// Server faction values are overwritten, so a hero counts as an ally only when
					// PvP.Faction is 3 for team A or 4 for team B.
					hero.m_faction = 3;
				}
			}
			if (team_b != null) {
				foreach (CBattleHeroInfo hero in team_b) {
					if (hero == null) {
						continue;
					}
					hero.m_faction = 4;
				}
			}

			// This is cleared before any hero is added, so no old score entries remain for the new
			// roster.
			Singleton<VData>.Instance.PvP.ClearScoreDict();

			SetPvPHeroes(team_a);
			SetPvPHeroes(team_b);
			break;
		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		return true;
	}

	void SetPvPHeroes(List<CBattleHeroInfo> heroList)
	{
		if (heroList == null) {
			return;
		}

		for (int i=0; i<heroList.Count; ++i) {
			SetPvPHero(heroList[i]);
		}
	}

	public static void SetPvPHero(CBattleHeroInfo hero)
	{
		if (hero == null) {
			return;
		}

		// Heroes with an account or hero index of zero or less are dropped silently.
		if (hero.m_accountIndex <= 0 || hero.m_index <= 0) {
			return;
		}

		CBattleHeroInfo[] heroes = null;
		if (hero.m_faction == Singleton<VData>.Instance.PvP.Faction) {
			heroes = Singleton<VData>.Instance.PvP.AllyHeroes;
		} else {
            heroes = Singleton<VData>.Instance.PvP.EnemyHeroes;
		}
		
		// When no array is stored yet, a new three-slot array is used. It is kept only through the
		// SetAllyHeroes or SetEnemyHeroes call below.
		if (heroes == null) {
			heroes = new CBattleHeroInfo[3];
		}

		// 이미 들어와있다면 갱신만...
		for (int i=0; i<heroes.Length; ++i) {
			// A hero takes the first slot that is empty or holds the same index. If all three
			// slots hold other heroes, it is not stored, CreateHeroes is not called and no event
			// is sent.
			if (heroes[i] == null || heroes[i].m_index == hero.m_index) {
				heroes[i] = hero;
				GameStateManager.SendEventMessage("InPvPHero", CreateHeroes(hero), hero);
				break;
			}
		}

		if (hero.m_faction == Singleton<VData>.Instance.PvP.Faction) {
			Singleton<VData>.Instance.PvP.SetAllyHeroes(heroes);
		} else {
			Singleton<VData>.Instance.PvP.SetEnemyHeroes(heroes);
		}
	}

	public static PlayerUnit CreateHeroes(CBattleHeroInfo hero)
	{
		PlayerUnit player = null;

		var heroIndex = hero.m_index;
		// The local avatar already exists, so it is returned rather than built from actor data.
		if (!GameUnitManager.IsAvatar(heroIndex)) {
			P_PozData pos_data		= NetworkManager.GetPozData(hero);
			P_UserData user_data	= NetworkManager.GetUserData(hero);
			Singleton<VData>.Instance.ActorMng.setItem( new ActorData(user_data, pos_data) );
			ActorData actorData	= ActorManager.GetDataFromIndex(heroIndex);
			player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer(heroIndex, actorData);
			player.AddNetworkGuestEvent();
		}
		else
		{
			player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		}

		return player;
	}
}
