/*
 * Ready state for gathering. It reads a channel-switching flag from the first parameter. When the
 * base moves on, it removes the current map if that flag is set, switches to CollectState_Running
 * and asks the server to enter the room stored in VData.
 */
using UnityEngine;
using QuavaRen;

using Nettention.Proud;

public class CollectState_Ready : DungeonState_Ready
{
    private bool IsChannelSitching = false;

    public CollectState_Ready() : base()
    {

    }

    #region Override Function
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        IsChannelSitching = GetParam<bool>(0);
    }

    public override void SetLoading(float ratio = 0)
    {
        base.SetLoading(ratio);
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
        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(CollectUI_Ready));
    }

    protected override void SetNextState()
    {
        //채집이 반드시 던전판으로 넘어가야 한다.
        if (IsChannelSitching == true)
        {
            Owner.RemoveMap();
        }

        SetNextState(typeof(CollectState_Running));

        // The request is sent after the next state is set, using the stored RoomID with reliable
        // delivery.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.REQ_EnterRoom(HostID.HostID_Server, RmiContext.ReliableSend,
                                                                                Singleton<VData>.Instance.Collect.RoomID);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
    #endregion
}
