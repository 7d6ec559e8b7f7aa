/*
 * Prepares a PvP match. Parameter 0 is the entrance type, read as None when absent. It chooses the
 * loading screen and how PvPState_Running is entered: fresh room entry, reconnect with extra
 * parameters, or rematch.
 */
using UnityEngine;
using QuavaRen;

public class PvPState_Ready : DungeonState_Ready
{
    public PvPState_Ready() { }

    //enter
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

		// Clears the stored room list and out hero list on entry.
		Singleton<VData>.Instance.PvP.RemoveRoomList();
		Singleton<VData>.Instance.PvP.ClearOutHeroList();
	}

    public override void SetLoading(float ratio = 0)
    {
        // Reconnect keeps the base loading screen, and every other type uses PvPLoadingState.
        PvPEntranceType type = HasParam(0) == false ? PvPEntranceType.None : GetParam<PvPEntranceType>(0);
        if (type == PvPEntranceType.Reconnect)
        {
            base.SetLoading(ratio);
        }
        else
        {
            Owner.SetLoading<PvPLoadingState>(ratio);
        }
    }

    //enter
    public override void OnEnter()
    {
        base.OnEnter();
    }

    //exit
    public override void OnExit()
    {
        base.OnExit();
    }

    //update
    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    protected override void SetNextUIState()
    {
        UIStateManager.Instance.SetNextState(typeof(PvPUI_Ready));
    }

    protected override void SetNextState()
    {
        PvPEntranceType type = HasParam(0) == false ? PvPEntranceType.None : GetParam<PvPEntranceType>(0);
        if (type == PvPEntranceType.None)
        {
            // The running state is set before the room entry request for RoomWarID is sent.
            SetNextState(typeof(PvPState_Running), type);
            NetworkManager.Instance.PvP.Proxy.REQ_PvP_EnterRoom(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 
                                                                                                                        Singleton<VData>.Instance.PvP.RoomWarID);
        }
        else if (type == PvPEntranceType.Reconnect)
        {
            // Parameters 1 to 3 are forwarded unchanged.
            SetNextState(typeof(PvPState_Running), type, GetParam<int>(1), GetParam<float>(2), GetParam<CPvP_ReconnInfoHeroes>(3));
        }
        else if (type == PvPEntranceType.Rematch)
        {
            if (Singleton<VData>.Instance.PvP.EnemyHeroes != null)
            {
                // A rematch rebuilds enemy heroes from the stored list, skipping null entries, and
                // removes the current map first.
                foreach (var item in Singleton<VData>.Instance.PvP.EnemyHeroes)
                {
                    if (item != null)
                        PvP_RES_EnterRoom.CreateHeroes(item);
                }
            }
            Owner.RemoveMap();
            SetNextState(typeof(PvPState_Running), type);
        }
    }

    //Notify
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
}
