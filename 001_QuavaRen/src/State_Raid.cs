/*
 * Holds the raid states: a ready state that leads to running, a failure and a success result
 * state, the running state, and a comparer that orders players. The running state's InitScene
 * loads the map and background sound and starts monster precaching without waiting for it. It then
 * waits for loading, tells the server loading ended (or, on a reconnect, asks for the mob state
 * instead), and broadcasts StartRaid. Server messages are passed through groups of handlers in a
 * fixed order, and a group that recognises the message stops the search. When the avatar dies it
 * can spectate: the camera follows another living player, chosen with PlayerSorter, until a
 * revival comes back.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

public class RaidState_Ready : DungeonState_Ready
{
	#region Constructor & Override
	public RaidState_Ready()
	{
	}
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	public override void OnEnter()
	{
		base.OnEnter();
	}
	public override void OnExit()
	{
		base.OnExit();
	}
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	protected override void SetNextUIState()
	{
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState( typeof(RaidUI_Ready) );
	}
	protected override void SetNextState()
	{
		// When the ready phase finishes, the running state comes next.
		SetNextState( typeof(RaidState_Running) );
	}
	#endregion

	#region Receive.Event
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
	}
	#endregion
};

public class RaidState_ResultFalied : DungeonState_ResultFalied
{
	#region Constructor & Override
	public RaidState_ResultFalied()
	{
	}
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
        // Input is turned off before the defeat popup opens so the player cannot act behind it.
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(false);
		UIStateManager.SendEventMessage("OpenDefeatPopup", DefeatType.FailedRaid );
	}

	/// <summary>
	/// Left empty, so entering this state sends no result request.
	/// </summary>
	public override void SendReq()
	{
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}
	public override void OnExit()
	{
		base.OnExit();
	}
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	#endregion

	#region Receive.Event
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		// GoLobby only sends the exit request; the move to town waits for
		// EndBattleConnectProcessing.
		if( msg.Msg == "GoLobby" )
		{
			RaidState_Running.GoLobby();
		}
		else if( msg.Msg == "EndBattleConnectProcessing" )
			SetNextState( typeof(TownState_Ready) );
	}
	#endregion
};

public class RaidState_ResultSucceed : DungeonState_ResultSucceed
{
	#region Member.Variable
	/// <summary>
	/// Reward data from slot 0, passed to the result UI state.
	/// </summary>
	protected QuavaRen.CRewardRaid RewardInfo;
	/// <summary>
	/// An optional state type taken from parameter 0 of the GoLobby message, and checked when
	/// EndBattleConnectProcessing arrives.
	/// </summary>
	protected Type ReturnType;
	/// <summary>
	/// A one-shot guard shared by OnGoLobby and OnRetry, so only the first of the two sends a
	/// request; it is reset in SetParams.
	/// </summary>
	protected bool IsSendPacket;
	#endregion

	#region Constructor & Override
	public RaidState_ResultSucceed()
	{
	}
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		RewardInfo = GetParam<QuavaRen.CRewardRaid>(0);
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(false);
		IsSendPacket = false;
	}
	protected override void RunVictory()
	{
		// Plays the victory animation, hides every unit's HUD, and then starts the victory UI
		// coroutine on the owner.
		SetVictoryAni();
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.ShowAllUnitHUD(false);
		Owner.StartCoroutine( CorUIVictory() );
	}
	public override void OnEnter()
	{
		base.OnEnter();
	}
	public override void OnExit()
	{
		base.OnExit();
		RewardInfo = null;
	}
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	#endregion
	
	#region Receive.Event
	/// <summary>
	/// Unlike the other raid states, this does not call base.OnEvent; only these four messages are
	/// handled.
	/// </summary>
	public override void OnEvent(EventMessage msg)
	{
		if( msg.Msg == "GoLobby" )
			OnGoLobby( msg as EventMessageEx );
		else if( msg.Msg == "EndBattleConnectProcessing" )
		{
			if( ReturnType != null )
				OnGoLobby(EventMessageManager.CreateMessage( "GoLobby", ReturnType));
			else
				base.OnGoLobby(msg);
		}
		else if( msg.Msg == "GoRetry" )
			OnRetry();
		else if( msg.Msg == "RES_RaidPlayAgain" )
			OnResRetry( msg as EventMessageEx );
	}

	protected void OnResRetry(EventMessageEx msg)
	{
		// After a play-again reply, the hero slot list is stored and the state returns to town,
		// entering the raid room substate.
		var heroList = msg.GetInParam<List<long>>(0);
		Singleton<VData>.Instance.Raid.SetSlotHeroes( heroList );
		SetNextState( typeof(TownState_Ready), typeof(RaidInRoomState) );
	}
	protected void OnGoLobby(EventMessageEx msg)
	{
		if( IsSendPacket == true )
			return;
		IsSendPacket = true;

		RaidState_Running.GoLobby();

		var emx = msg;
		// Without parameter 0, ReturnType is cleared, and EndBattleConnectProcessing then goes
		// through the base OnGoLobby.
		if( emx != null && emx.IsInParam(0) )
			ReturnType = emx.GetInParam<Type>(0);
		else
			ReturnType = null;
	}
	protected void OnRetry()
	{
		if( IsSendPacket == true )
			return;
		IsSendPacket = true;


        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidPlayAgain( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend );
	}
	#endregion

	#region Victory & Defeat
	protected override Transform GetAvatarTransform()
	{
		return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform;
	}
	protected override void SetResultUI()
	{
		// The reward data goes with the success UI state.
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState( typeof(RaidUI_ResultSucceed), RewardInfo );
	}
	#endregion
};

public class RaidState_Running : DungeonState_Running
{
	#region Member.Variable
	/// <summary>
	/// True while the dead avatar spectates. UpdateBystander then moves the camera to another
	/// living player every frame, and RES_Revival clears it.
	/// </summary>
	protected bool						IsBystander;
	#endregion

	#region Constructor & Override
	public RaidState_Running()
	{
	}
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		// Reset on every SetParams, so a new run never starts out spectating.
		IsBystander = false;
	}
	protected override void SetNextUIState()
	{
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState( typeof(RaidUI_Running) );
	}
	public override void OnEnter()
	{
		base.OnEnter();
	}
	protected override void SetChapterState()
	{
		// The chapter substate is created from the current raid index and given to DungeonManager.
		var chapter = Owner.AddSubState<ChapterRaidState>( Singleton<VData>.Instance.Raid.RaidIdx );
		MonoSingletonWithCreate<DungeonManager>.Instance.SetChapterState( chapter );
	}
	public override void OnExit()
	{
		base.OnExit();
		MonoSingletonWithCreate<ScreenEffect>.Instance.RemoveGrayscale();
		MonoSingletonWithCreate<BloodEffectManager>.Instance.RemoveBloodEffect();
	}
	protected override void InitDungeon()
	{
		MonoSingletonWithCreate<DungeonManager>.Instance.Init( DungeonType.Raid );
	}
	protected override void SetDungeon()
	{
		MonoSingletonWithCreate<DungeonManager>.Instance.PostInit();
		MonoSingleton<GameUIManger>.Instance.Init();
		MonoSingletonWithCreate<DungeonManager>.Instance.CreateAvatar(true);
		var control	= MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetGameControlType();
		MonoSingleton<GameUIManger>.Instance.ControlModeChange( control );
	}
	protected override IEnumerator InitScene()
	{
		// The map name repeats the table filename as folder and file. For example, filename "Cave"
		// becomes "Cave/Cave".
		var mapInfo = TableManager.Get<Table_RAID>( Singleton<VData>.Instance.Raid.RaidIdx );
		yield return Owner.StartCoroutine( LoadMap( GetMapName( mapInfo ) ) );
		yield return Owner.StartCoroutine( LoadCommon( mapInfo.raid_Bg_Sound ) );
		// Precaching runs alongside the wait below and is not awaited, so it may still be running
		// when loading ends.
		Owner.StartCoroutine( MonoSingletonWithCreate<DungeonManager>.Instance.PrecacheMonster() );
		while( Owner.IsCompletedLoading() == false )
			yield return null;
		CommonPostLoad();
		yield return null;
		RemoveLoading();
		SendEndLoading();
		SendOtherHeroBlockList();
		GameStateManager.SendEventMessage( "StartRaid" );
	}
	protected string GetMapName(Table_RAID mapInfo)
	{
		return mapInfo.filename + "/" + mapInfo.filename;
	}
	protected void SendEndLoading()
	{
		// A reconnect asks the server for the mob state instead of sending end-loading.
		if( MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.IsReconnect == true )
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidReconnObjectMobs( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend );
		else
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_EndLoading( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend );
	}
	protected void SendOtherHeroBlockList()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_OtherHeroBlockList(
			global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend,
			Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index );
	}
	public override void OnUpdate()
	{
		base.OnUpdate();
		// Runs the spectator camera follow after the base update, once per frame.
		UpdateBystander();
	}
	#endregion

	#region Receive.Event
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		// Groups are tried in this order: spawn, return, revive, then the rest. The base class has
		// already seen every message.
		if( SetSpawnMessage( msg ) == true )
			return;
		if( SetReturnMessage( msg ) == true )
			return;
		if( SetReviveMessage( msg ) == true )
			return;
		if( SetEtcMessage(msg) == true )
			return;
    }

	protected bool SetEtcMessage(EventMessage msg)
	{
		if(msg.Msg == "DropGold")
		{
			OnDropGold(msg as EventMessageEx);
			return true;
		}
		if(msg.Msg == "NOTI_OutHero")
		{
			OnOutHero(msg as EventMessageEx);
			return true;
		}
		if(msg.Msg == "NOTI_RaidStartSync")
		{
			OnStartSync(msg as EventMessageEx);
			return true;
		}
		return false;
	}

	protected void OnDropGold(EventMessageEx msg)
	{
		// Needs both the unit index (0) and the gold amount (1). It returns quietly if the game or
		// the unit manager is gone, or the unit is not found.
		if( msg == null || msg.IsInParam(1) == false )
			return;
		if( MonoSingleton<GameMain>.Instance == null || MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid() == false )
			return;
		var	index	= msg.GetInParam<long>(0);
		var	gold	= msg.GetInParam<int>(1);
		var unit	= MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit( index );
		if( unit == null )
			return;
		MonoSingleton<GameMain>.Instance.CreateGoldEffect( unit.GetPosition(), gold );
	}

	protected void OnOutHero(EventMessageEx msg)
	{
		// Unlike PvP, this notice carries a full hero info and the index is read from it.
		var	info	= msg.GetInParam<QuavaRen.CBattleHeroInfo>( 0 );
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove( info.m_index );
	}
	protected void OnStartSync(EventMessageEx msg)
	{
		var countNum = msg.GetInParam<int>(0);
		// A countdown above zero keeps input off; 0 or below turns it on.
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput( countNum <= 0 );
	}

	protected bool SetSpawnMessage(EventMessage msg)
	{
		if( msg.Msg == "SpawnPreMobs" )
		{
			OnGameStart( msg as EventMessageEx );
			return true;
		}
		if( msg.Msg == "ReconnectSpawnPreMobs" )
		{
			OnReconnectGameStart( msg as EventMessageEx );
			return true;
		}
		return false;
	}
	protected bool SetReturnMessage(EventMessage msg)
	{
		if( msg.Msg == "EndBattleConnectProcessing" )
		{
			SetNextState( typeof(TownState_Ready) );
			return true;
		}
		return false;
	}

	protected override void OnGoLobby(EventMessageEx msgEx)
	{
		GoLobby();
	}

	protected bool SetReviveMessage(EventMessage msg)
	{
		if( msg.Msg == "NOTI_Dead" )
		{
			var maEx = msg as EventMessageEx;
			// Opens the defeat popup with the defeat type from parameter 0.
			UIStateManager.SendEventMessage("OpenDefeatPopup", maEx.GetInParam<DefeatType>(0) );
			return true;
		}
		if( msg.Msg == "EndDefeatReviveTimer" )
		{
			// When the revive timer runs out, the avatar switches to spectating.
			OnBystander();
			return true;
		}
		if( msg.Msg == "GoWait" )
		{
			// Spectating needs another living player; if there is none, an alert with an OK button
			// is shown instead.
			if( GetBystander() == null )
			{
				UIManager.getinstance.AlertPopupState(
					TableHelper.GetText(10260),
					AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true );
			}
			else
				OnBystander();
			return true;
		}
		if( msg.Msg == "RES_Revival" )
		{
			// Clears the death screen effects. IsBystander is cleared and the camera moves back to
			// the avatar only when both the avatar and GameMain exist.
			MonoSingletonWithCreate<ScreenEffect>.Instance.RemoveGrayscale();
			MonoSingletonWithCreate<BloodEffectManager>.Instance.RemoveBloodEffect();
			var avatar	= MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
			if( avatar != null && MonoSingleton<GameMain>.Instance != null )
			{
				IsBystander	= false;
				MonoSingleton<GameMain>.Instance.CameraMng.SetTarget( avatar.transform );
			}
			return true;
		}
		return false;
	}

	protected void OnBystander()
	{
		IsBystander = true;
		UIStateManager.SendEventMessage( "CloseDefeatPopupAndContinue" );
		// Closes the defeat popup and turns on grayscale, passing the NGUI2 and NGUI3 layers.
		MonoSingletonWithCreate<ScreenEffect>.Instance.AddGrayscale( LayerMask.NameToLayer("NGUI2"), LayerMask.NameToLayer("NGUI3") );
	}
	protected void UpdateBystander()
	{
		if( IsBystander )
		{
			var unit = GetBystander();
			if( unit != null && MonoSingleton<GameMain>.Instance != null )
				MonoSingleton<GameMain>.Instance.CameraMng.SetTarget( unit.transform );
		}
	}
	protected GameUnit GetBystander()
	{
		var players	= MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetUnitList( GameUnitType.Player );
		// Null entries are dropped before sorting, because PlayerSorter reads each unit's Status.
		players		= players.Where( p => p != null ).ToList();
		if( players != null && players.Count > 0 )
		{
			players.Sort( new PlayerSorter() );
			// PlayerSorter puts the raid master first and the rest by ascending ID, so scanning
			// from the end picks the highest-ID living non-avatar player, with the master as the
			// last choice. Example: master 5 and others 3 and 9 sort as [5,3,9]; 9 is picked if
			// alive, else 3, else 5.
			for( int i = players.Count - 1; i >= 0; --i )
			{
				var	unit	= players[i];
				if( unit.IsAvatar == false && unit.IsDied() == false )
				{
					return unit;
				}
			}
		}
		return null;
	}

	protected void OnGameStart(EventMessageEx msg)
	{
		if( msg == null || msg.IsInParam(0) == false )
			return;
		if( MonoSingleton<GameMain>.Instance == null || MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid() == false )
			return;
		// Each mob is created with its server index and template, then placed, rotated from Euler
		// angles, and given network events. The loading screen is removed even when the list is
		// empty.
		var monsters	= msg.GetInParam<List<QuavaRen.CRaidSpawnObjectMobs> >(0);
		if( monsters != null && monsters.Count > 0 )
		{
			for( int i = 0; i < monsters.Count; ++i )
			{
				var mons	= monsters[i];
				var monster	= MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster( mons.m_index, mons.m_template_id, false );
				if( monster != null )
				{
					monster.SetPosition( mons.m_position );
					monster.SetRotation( Quaternion.Euler(mons.m_rotation) );

					monster.AddNetworkEvent();
				}
			}
		}
		RemoveLoading();
	}

	protected void OnReconnectGameStart(EventMessageEx msg)
	{
		if( msg == null || msg.IsInParam(0) == false )
			return;
		if( MonoSingleton<GameMain>.Instance == null || MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid() == false )
			return;
		var monsters	= msg.GetInParam<List<QuavaRen.CRaidReconnInfoMobs> >(0);
		if( monsters != null && monsters.Count > 0 )
		{
			foreach( var mons in monsters )
			{
				var monster	= MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster( mons.m_index, mons.m_template_id, false );
				if( monster != null )
				{
					monster.SetPosition( mons.m_pos );
					monster.SetRotation( Quaternion.Euler(mons.m_rot) );

					monster.AddNetworkEvent();
				}
			}
		}
		RemoveLoading();
		// After the mobs are rebuilt on a reconnect, the characters are requested next.
		CheckEndReconnect();
	}

	protected void CheckEndReconnect()
	{
		if( MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.IsReconnect == true )
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidReconnCharacters( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend );
	}
	#endregion

	#region Victory & Defeat
	public static void GoLobby()
	{
		// Touch input stops updating before the exit request goes out.
		if(SingletonDontCreate<TouchInputManager>.IsValid())
			SingletonDontCreate<TouchInputManager>.Instance.SetUpdate(false);
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidExit( global::Nettention.Proud.HostID.HostID_Server, global::Nettention.Proud.RmiContext.ReliableSend,
			Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index );
	}

	/// <summary>
	/// In the running state, retry simply exits the raid.
	/// </summary>
	protected void OnRetry()
	{
		GoLobby();
	}

	#endregion
};	

/// <summary>
/// Orders players with the raid master first and the others by ascending status ID; the enum values
/// are the comparer results -1, 0 and 1.
/// </summary>
class PlayerSorter : IComparer<GameUnit>
{
	public enum Direction
	{
		Reverse	= 1,
		Keep	= -1,
		Nothing	= 0,
	}
	public int Compare(GameUnit left, GameUnit right)
	{
		if( left.Status.IsEqual( Singleton<VData>.Instance.Raid.RaidMasterID ) == true )
			return (int)Direction.Keep;
		if( right.Status.IsEqual( Singleton<VData>.Instance.Raid.RaidMasterID ) == true )
			return (int)Direction.Reverse;
		if( left.Status.GetID() < right.Status.GetID() )
			return (int)Direction.Keep;
		if( left.Status.GetID() > right.Status.GetID() )
			return (int)Direction.Reverse;
		return (int)Direction.Nothing;
	}
}
