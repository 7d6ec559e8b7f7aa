/*
 * Spawns a player unit with a configurable name tag for testing. Start defers setup by one frame
 * and then initializes the application, the game data and the dungeon UI state. Each Home press
 * builds a user record from the public inspector fields and registers it with the actor manager.
 * It then creates a new player facing the camera, removing the one from any earlier press.
 */
using QuavaRen;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NameTagTest : MonoSingleton<NameTagTest>
{
	public string UserName;

	public int RaceType;

	public long GuildID;

	public int RankGrade;

	public string GuildName;

	public int GuildGrade;

	public string GuildGradeName;

	protected PlayerUnit Player;

	protected ActorData AcData = new ActorData();

	protected long HeroIndex = 132L;

	protected void Start()
	{
		base.StartCoroutine(this.StartNameTag());
	}

	private IEnumerator StartNameTag()
	{
		// Defers initialization of the managers to the next frame.
		yield return null;
		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.Init();
		Singleton<VData>.Instance.Init();
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(DungeonUI_Running));
		yield break;
	}

	protected virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.Home))
		{
			this.PrintNameTag();
		}
	}

	private void PrintNameTag()
	{
		// Nothing happens unless a GameMain instance exists.
		if (MonoSingleton<GameMain>.Instance != null)
		{
			if (this.Player != null)
			{
				MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(this.Player);
				this.Player = null;
			}
			P_UserData opPUserData = default(P_UserData);
			opPUserData.m_name = this.UserName;
			opPUserData.m_index = this.HeroIndex;
			opPUserData.m_templateID = this.RaceType;
			opPUserData.m_shortGuildInfo = new CShortGuildInfo();
			opPUserData.m_shortGuildInfo.m_guildID = this.GuildID;
			opPUserData.m_shortGuildInfo.m_rank_grade = this.RankGrade;
			opPUserData.m_shortGuildInfo.m_guildName = this.GuildName;
			opPUserData.m_shortGuildInfo.m_guildGrade = this.GuildGrade;
			opPUserData.m_shortGuildInfo.m_guildGradeName = this.GuildGradeName;
			this.AcData.setData(opPUserData, default(P_PozData));
			// Removing before setting re-registers the same ActorData object on every press.
			Singleton<VData>.Instance.ActorMng.removeItem(this.AcData);
			Singleton<VData>.Instance.ActorMng.setItem(this.AcData);
			this.Player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer<long>(opPUserData.m_index, ActorManager.GetAvatarActor(eREQUIREMENT_CLASS.SWORDMAN), false);
			if (this.Player != null)
			{
				// Zeroing y makes the player turn only around the vertical axis toward the camera.
				Vector3 lookAtPos = Camera.main.transform.position;
				lookAtPos.y = 0f;
				this.Player.SetRotationToPos(lookAtPos);
			}
		}
	}
}
