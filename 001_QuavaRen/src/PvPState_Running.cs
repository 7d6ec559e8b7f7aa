/*
 * Runs the client side of a live PvP match as one state of the game state machine. SetParams reads
 * the entry kind from slot 0; a reconnect also reads slot 1 (remaining battle seconds), slot 2
 * (the realtime at which that value was taken) and slot 3 (the local hero's HP and SP). InitScene
 * is a coroutine that loads the map and common assets, waits for loading to finish, builds the
 * dungeon and avatar, then tells the server loading is done and places every hero. After that,
 * server events remove heroes, unlock input, report kills, or move to the result, ready or town
 * state.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class PvPState_Running : DungeonState_Running
{
	#region Member.Variable
	/// <summary>
	/// Set from slot 0 in SetParams. It picks the loading screen, whether the hero's HP and SP are
	/// restored, and whether the battle clock and scores are restored, so SetParams must run before
	/// those steps.
	/// </summary>
	protected PvPEntranceType					Entrance;
	#endregion

	#region Constructor & Override
	public PvPState_Running()
	{
	}
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Entrance = GetParam<PvPEntranceType>(0);
	}
	public override void SetLoading(float ratio = 0.0f)
	{
		// A reconnect keeps the base loading screen; every other entry uses the PvP loading state.
		if( Entrance == PvPEntranceType.Reconnect )
		{
			base.SetLoading(ratio);
		}
		else
		{
			Owner.SetLoading<PvPLoadingState>(ratio);
		}
	}
	protected override void SetNextUIState()
	{
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState( typeof(PvPUI_Running) );
	}
	public override void OnEnter()
	{
		base.OnEnter();
	}
	public override void OnExit()
	{
		base.OnExit();
		// Clears the grayscale and blood screen effects so they do not carry over into the next
		// state.
		MonoSingletonWithCreate<ScreenEffect>.Instance.RemoveGrayscale();
		MonoSingletonWithCreate<BloodEffectManager>.Instance.RemoveBloodEffect();
	}
	protected override void InitDungeon()
	{
		MonoSingletonWithCreate<DungeonManager>.Instance.Init( DungeonType.PvP );
	}
	protected override void SetDungeon()
	{
		MonoSingletonWithCreate<DungeonManager>.Instance.PostInit();
		MonoSingleton<GameUIManger>.Instance.Init();
		MonoSingletonWithCreate<DungeonManager>.Instance.CreateAvatar(true);
		PlayerUnit avatar = (PlayerUnit)MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		if(avatar != null)
		{
			// Input stays off until OnStartSync sees the countdown reach zero, or until
			// SendEndLoading re-enables it on the reconnect path.
			avatar.SetInput(false);
			if( Entrance == PvPEntranceType.Reconnect )
			{
				// Slot 3 is read only for a reconnect, where it carries the hero's HP and SP at
				// the moment of reconnecting.
				var info	= GetParam<QuavaRen.CPvP_ReconnInfoHeroes>(3);
				avatar.Status.SetHp( info.m_hp );
				avatar.Status.SetSp( info.m_sp );
			}
		}
		var control	= MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetGameControlType();
		MonoSingleton<GameUIManger>.Instance.ControlModeChange( control );
	}
	void InitBattleTime()
	{
		if( Entrance == PvPEntranceType.Reconnect )
		{
			int remainBattleTime = GetParam<int>(1);
			float realTimeBegin = GetParam<float>(2);
			float realTimeCurrent = Time.realtimeSinceStartup;//현재 실제 시간
			// The time spent loading is subtracted and the fraction is truncated. Example: slot 1
			// holds 120 and slot 2 holds 50.0; at 58.7 the elapsed 8.7 becomes 8, leaving 112
			// seconds.
			remainBattleTime -= (int)(realTimeCurrent - realTimeBegin);
			bool isTeamBattle = Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME;
			MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetRemainBattleTime(remainBattleTime, isTeamBattle);
			MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetAllyScore(
				Singleton<VData>.Instance.PvP.GetAllyScore() );
			MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetEnemyScore(
				Singleton<VData>.Instance.PvP.GetEnemyScore() );
		}
	}
	/// <summary>
	/// Skips a null array and null entries, then handles each hero through the single-hero
	/// overload.
	/// </summary>
	void SetPvPUnitPosition(QuavaRen.CBattleHeroInfo[] heroInfoArr, bool isAlly)
	{
		if( heroInfoArr != null )
			for( int i = 0; i < heroInfoArr.Length; ++i )
			{
				if( heroInfoArr[i] != null )
					SetPvPUnitPosition( heroInfoArr[i], isAlly );
			}
	}
	void SetPvPUnitPosition(QuavaRen.CBattleHeroInfo heroInfo, bool isAlly)
	{
		if( heroInfo == null )
			return;

		// A unit that is not found gets no position or HUD, but its name tag colour is still set
		// by index.
		var unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit( heroInfo.m_index );
		if( unit != null )
		{
			unit.SetPosition( heroInfo.m_position );
			unit.SetRotation( Quaternion.Euler( heroInfo.m_dir ) );

			// The HUD is destroyed and rebuilt so that it picks up the ally or enemy colour.
			unit.Status.DestroyHUD();
			unit.Status.InitHUD( unit );
			unit.Status.SetHUDColor( isAlly );
			unit.Status.ShowHUD();
		}

		MonoSingletonWithCreate<NameTagManager>.Instance.ChangeNameTagColor( heroInfo.m_index, isAlly );
	}
	protected override IEnumerator InitScene()
	{

		var mapInfo = Singleton<VData>.Instance.PvP.ModeData;
		// The order is: map, then common assets, then a wait until loading completes, then one
		// extra frame. SetDungeon creates the avatar before SendEndLoading, whose reconnect path
		// turns that avatar's input back on.
		yield return Owner.StartCoroutine( LoadMap( GetMapName( mapInfo ) ) );
		yield return Owner.StartCoroutine( LoadCommon() );
		while( Owner.IsCompletedLoading() == false )
			yield return null;

		yield return null;
		SetDungeon();
		RemoveLoading();
		SendEndLoading();
		SendOtherHeroBlockList();
		PostInitScene();
	}
	void PostInitScene()
	{
		//PvP 전용
		{
			MonoSingleton<GameUIManger>.Instance.InitPvPPlayersInfo();
			InitBattleTime();

			//서버에 등록된 초기화
			SetPvPUnitPosition( Singleton<VData>.Instance.PvP.AllyHeroes, true );
			SetPvPUnitPosition( Singleton<VData>.Instance.PvP.EnemyHeroes, false );
		}
	}
	#endregion

	#region Send.Req
	protected string GetMapName(Table_PVP_INFO mapInfo)
	{
		string preFix = "Map/";
		// Removes every occurrence of "Map/", not only the leading one. For example, "Map/Arena"
		// becomes "Arena".
		return mapInfo.map_Prefab.Replace(preFix, string.Empty);
	}
	protected void SendEndLoading()
	{
		// On a reconnect, this sends the reconnect-complete request and turns input on at once. It
		// marks the scoreboard ready and clears the reconnect flag so that later loads take the
		// normal end-loading path.
		if ( MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.IsReconnect == true )
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PVP_ReconnectLoadingComplete( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend );

			//로딩 끝나고 패킷 주고 받은 시점부터 조작가능
			PlayerUnit avatar = (PlayerUnit)MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;

			if( avatar != null)
			{
				avatar.SetInput(true);
			}

			if( MonoSingleton<GameUIManger>.IsValid() )
			{
				MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetReadyToFight();
			}

			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.SetReconnectState(false);
		}
		else
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP_EndLoading( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend );
	}
	protected void SendOtherHeroBlockList()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_OtherHeroBlockList(
			global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend,
			Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index );
	}
	#endregion

	#region Receive.Event
	/// <summary>
	/// The base class handles the message first. msgEx is null for plain messages, and the cases
	/// that read parameters expect an EventMessageEx.
	/// </summary>
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent( msg );
		var	msgEx	= msg as EventMessageEx;
		switch( msg.Msg )
		{
		case "EndBattleConnectProcessing":		SetNextState( typeof(TownState_Ready), typeof(PvPLobbyState) );	break;
		case "NOTI_PvP_OutHero":					OnOutHero( msgEx );		break;
		case "NOTI_PvPStartSync":					OnStartSync( msgEx );	break;
		case "NOTI_PvP_Dead":					OnDeadHero(msgEx); break;
		case "NOTI_PvP1_RewardResult_I":
		case "NOTI_PvP3_RewardResult_T":
			// Both reward notices go to the result state with the player result from parameter 0
			// and an int from parameter 1.
			SetNextState( typeof(PvPState_Result), msgEx.GetInParam<QuavaRen.CPvpResultPlayer>(0), msgEx.GetInParam<int>(1) );		break;
		case "NOTI_PvP1_Restart":				SetNextState( typeof(PvPState_Ready), PvPEntranceType.Rematch );		break;
		case "InPvPHero":
			{
                // Heroes that arrive while loading is still running are ignored here;
                // PostInitScene places the ally and enemy lists from VData once loading ends.
                if( Owner.IsCompletedLoading() == true )
                {
					var playerUnit = msgEx.GetInParam<PlayerUnit>(0);
					var heroInfo = msgEx.GetInParam<QuavaRen.CBattleHeroInfo>(1);
					// A hero counts as an ally when its faction matches the local PvP faction.
					bool isAlly = heroInfo.m_faction == Singleton<VData>.Instance.PvP.Faction;
					//팀원 추가
					MonoSingleton<GameUIManger>.Instance.AddPvPPlayerInfo(isAlly, heroInfo);
					//유닛 위치
					SetPvPUnitPosition(heroInfo, heroInfo.m_faction == Singleton<VData>.Instance.PvP.Faction);
					//팀원 이름 표시
					if(Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.FRIENDLY_GAME ||
						Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.INDIVIDUAL_GAME)
					{
						if(isAlly)
							MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetAllyHeroName(heroInfo.m_name);
						else
							MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetEnemyHeroName(heroInfo.m_name);
					}
				}
			}
			break;
		}
	}
	protected void OnOutHero(EventMessageEx msgEx)
	{
		var index = msgEx.GetInParam<long>(0);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove( index );
	}
	protected void OnStartSync(EventMessageEx msgEx)
	{
		// Input stays off while the countdown is above zero and turns on at 0 or below.
		int countNum = msgEx.GetInParam<int>(0);

		var avatar = (PlayerUnit)MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		if( avatar != null )
			avatar.SetInput( countNum <= 0 );
	}

	protected void OnDeadHero(EventMessageEx msgEx)
	{
		var attacker = msgEx.GetInParam<long>(0);
		var victim = msgEx.GetInParam<long>(1);
		// The attacker is looked up by the string form of its index. The death notice reaches the
		// UI only when the local avatar made the kill.
		var hero = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit( attacker.ToString() ) as CharUnit;
		if( hero != null )
			if( hero.IsAvatar )
				UIStateManager.SendEventMessage( "NOTI_PvP_Dead", victim );
	}
	#endregion

	#region action
	public static void GoLobby()
	{
		// Only sends the request; the move to town happens when EndBattleConnectProcessing arrives
		// in OnEvent.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP_TownServerAddress( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend );
	}
	#endregion
}
