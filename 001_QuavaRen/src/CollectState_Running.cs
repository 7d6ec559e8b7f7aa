/*
 * Runs the collect dungeon after loading starts. InitScene loads the map and the background sound
 * named in the collect table data. It then waits for the owner to finish loading, builds the
 * dungeon and the avatar, and tells the server that loading has ended. Server replies arrive
 * through OnEvent. The object list spawns the other players and the collection objects, and a
 * channel change stores a new address and asks to move servers. Leaving the state resets the
 * collect data and removes the grayscale and blood screen effects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;
using CDungeon = QuavaRen.CDungeon;

public class CollectState_Running : DungeonState_Running
{
	public CollectState_Running()
	{
	}
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	
	public override void SetLoading(float ratio = 0)
	{
		base.SetLoading(ratio);
	}
	
	protected override void SetNextUIState()
	{
		// The collect dungeon swaps in its own running UI state in place of the one chosen by the
		// base class.
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(CollectUI_Running));
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
	}
	
	public override void OnExit()
	{
		base.OnExit();
		
		Singleton<VData>.Instance.Collect.Init();
		// The grayscale and blood effects are removed on exit so neither stays on screen in the
		// next state.
		MonoSingletonWithCreate<ScreenEffect>.Instance.RemoveGrayscale();
		MonoSingletonWithCreate<BloodEffectManager>.Instance.RemoveBloodEffect();
	}
	
	protected override void InitDungeon()
	{
		// Only the dungeon type is stored here; portal effects, effect caching and the avatar come
		// later in SetDungeon, once the scene exists.
		MonoSingletonWithCreate<DungeonManager>.Instance.Init(DungeonType.Collect);
	}
	
	protected override IEnumerator InitScene()
	{
		var tableData = Singleton<VData>.Instance.Collect.CDungeonData;
		yield return Owner.StartCoroutine(LoadMap(GetMapName(tableData)));

		// 배경음 로딩함
		yield return Owner.StartCoroutine(LoadCommon(tableData.collection_Dungeon_Bg_Sound));

		// Polls once per frame until the owner reports that all loading is done. One more frame
		// then passes before SetDungeon runs.
		while (Owner.IsCompletedLoading() == false)
		{
			yield return null;
		}
		
		yield return null;		
		SetDungeon();
		
		// The end-of-loading notice goes out last, after SetDungeon has created the avatar.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.NOTI_EndLoading(NetworkManager.hostID1, Nettention.Proud.RmiContext.ReliableSend);
	}
	
	protected string GetMapName(Table_COLLECTION_DUNGEON mapInfo)
	{
		// The file name serves as both the folder and the asset name, so a map_Filename of "abc"
		// gives "abc/abc".
		return mapInfo.map_Filename + "/" + mapInfo.map_Filename;
	}
	
	protected override void SetDungeon()
	{
		// PostInit places the portal effects and queues the cached effects before the UI and the
		// avatar exist. CreateAvatar(true) adds a network host event to the avatar and does not
		// add buff icons.
		MonoSingletonWithCreate<DungeonManager>.Instance.PostInit();
		MonoSingleton<GameUIManger>.Instance.Init();
		MonoSingletonWithCreate<DungeonManager>.Instance.CreateAvatar(true);
		
		ControlType controlType = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetGameControlType();
		MonoSingleton<GameUIManger>.Instance.ControlModeChange(controlType);

		// The avatar can be null if creation failed, and in that case it gets no start position
		// and no input.
		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
		{
			MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetPosition(Singleton<VData>.Instance.Collect.AvatarStartPos);
			MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(true);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// msgEx is null when msg is not an EventMessageEx; only the two string cases below read
		// it.
		var msgEx = msg as EventMessageEx;
		switch(msg.Msg)
		{
			case EventMessageDefine.GoLobby:
				// GoLobby does not change the state here; it only asks the server to leave the
				// room. The switch to TownState_Ready happens on EndBattleConnectProcessing.
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.REQ_OutRoom(NetworkManager.hostID1, Nettention.Proud.RmiContext.ReliableSend);
			break;
			case EventMessageDefine.EndBattleConnectProcessing:
				SetNextState(typeof(TownState_Ready));
			break;
			
			case "NOTI_ObjectsList":
				NOTI_ObjectsList(msgEx);
			break;

			case "RES_ChannelChange":
				RES_ChannelChange(msgEx);
			break;			
		}
	}
	
	private void NOTI_ObjectsList(EventMessageEx msgEx)
	{
		// Parameter 0 holds the hero infos and parameter 1 holds the created objects.
		List<CBattleHeroInfo> allUnits = msgEx.GetInParam<List<CBattleHeroInfo>>(0);
		List<CDungeon.ObjectCreated> objs = msgEx.GetInParam<List<CDungeon.ObjectCreated>>(1);
		MonoSingleton<GameUIManger>.Instance.InitTodayCollect();
		
		// Each list is walked only when GameUtility.OutOfRange(0, list) is false, and null entries
		// are skipped.
		if(GameUtility.OutOfRange(0, allUnits) == false)
		{
			for(int i = 0; i < allUnits.Count; i++)
			{
				if(allUnits[i] == null)
				{
					continue;
				}
				// The entry for the local player is skipped because that avatar was already made
				// in SetDungeon.
				if(allUnits[i].m_index == Singleton<VData>.Instance.Player.index)
				{
					continue;
				}
				
				PlayerUnit p = PvP_RES_EnterRoom.CreateHeroes(allUnits[i]);
				if(p != null)
				{
					p.SetPosition(allUnits[i].m_position);
					// m_dir is read as Euler angles.
					p.SetRotation(Quaternion.Euler(allUnits[i].m_dir));
					Singleton<VData>.Instance.Collect.AddUnit(p);	
				}
			}
		}
		
		if(GameUtility.OutOfRange(0, objs) == false)
		{
			for(int i = 0; i < objs.Count; i++)
			{
				if(objs[i] == null)
				{
					continue;
				}
				CollectionUnit c = Collect_NOTI_ObjectsList.CreateCollectObj(objs[i], false);
				if(c != null)
				{
					Singleton<VData>.Instance.Collect.AddObj(c);	
				}
			}
		}
		
		// The friend list request and the removal of the loading screen come only after every unit
		// and object has been added.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.REQ_FriendList(NetworkManager.hostID1, Nettention.Proud.RmiContext.ReliableSend);
		RemoveLoading();
	}
	
	private void RES_ChannelChange(EventMessageEx msgEx)
	{
		// Parameter 0 is the new address and parameter 1 is the room id. The address is stored
		// under the Collect server type before REQ_MoveServer sends the account index with the
		// CDungeon mode.
		Nettention.Proud.NamedAddrPort naa = msgEx.GetInParam<Nettention.Proud.NamedAddrPort>(0);
		Singleton<VData>.Instance.Collect.RoomID = msgEx.GetInParam<int>(1);
		Singleton<VData>.Instance.ServerData.SetAt(eServerType.Collect, naa.addr, naa.port, 0);	

		
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.REQ_MoveServer(
					NetworkManager.hostID1, 
					Nettention.Proud.RmiContext.ReliableSend, 
					Singleton<VData>.Instance.UserData.accountIndex, 
					QuavaRen.ServerMode.ServerMode_CDungeon);
	}
}
