///----------------
/// 파일명 : CollectUI_Running.cs
/// 
/// 수집던전 Running 상태
///----------------
public class CollectUI_Running : DungeonUI_Running
{
    /// <summary>
    /// Set when this screen asks for the friend list, so only that response opens the channel
    /// popup; it is cleared once the popup is added.
    /// </summary>
    private bool IsClickChannelBtn;

	//------------------------
	// StateEvent Function
	//------------------------
	public override void SetParams(params object[] stateParams) { base.SetParams(stateParams); }
	public override void OnEnter()
    {
        base.OnEnter();
    }
    public override void OnExit()
    {
		base.OnExit();
        // Closes popups before destroying the minimap object, so nothing open still points at it.
        OnCloseBasicPopup();

        // Popup.
        RemoveAllPopup();
        if (MonoSingleton<GameUIManger>.Instance.Minimap != null) // Map State는 다른 곳에서 정리안됨.
            ResManager.Destroy(MonoSingleton<GameUIManger>.Instance.Minimap.gameObject);
    }
	public override void OnUpdate()
	{
		base.OnUpdate();
        // Runs every frame, so collect buttons appear and disappear as the avatar moves.
        CheckCollectButton();
	}

    private void CheckCollectButton()
    {
        if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar == null) return;
        // Nothing happens until the avatar exists and at least one collection object is listed.
        if (GameUtility.OutOfRange(0, Singleton<VData>.Instance.Collect.ObjList)) return;

        UnityEngine.Transform owner = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform;
        System.Collections.Generic.List<CollectionUnit> collects = Singleton<VData>.Instance.Collect.ObjList;
        for (int idx = 0; idx < collects.Count; idx++)
        {
            if (collects[idx] != null)
            {
                float distance = UnityEngine.Vector3.Distance(owner.position, collects[idx].transform.position);
                // CollectDistance is scaled by 0.01, so a value of 300 means the avatar must be
                // closer than 3 world units.
                if (distance < (collects[idx].CollectDistance* 0.01f))
                {
                    // CollectionTag
                    MonoSingletonWithCreate<CollectionTagManager>.Instance.CreateCollectButton(collects[idx]);
                }
                else
                {
                    // Out of range, the unit's tag is returned to the pool; IDs without a tag are
                    // ignored.
                    MonoSingletonWithCreate<CollectionTagManager>.Instance.ReleaseCollectionTag(collects[idx].Status.GetID());
                }
            }
        }
    }

    //------------------------
    // EventMessage Functions
    //------------------------
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // eventEx is null when the message is not an EventMessageEx; only the friend-list and
        // collection-tag cases use it.
        EventMessageEx eventEx = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "RES_Collect_HeroInfo":
                MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(CollectState_Ready), true);
                break;
            case "Collect_RES_FriendList":
                Collect_RES_FriendList(eventEx);
                break;
            case "OnClickChangeCollectChannel":
                // Requests the friend list only when the channel popup is not already open; the
                // popup itself opens when the response arrives.
                if (this.FindSubPopup(typeof(CollectChannelPopupState)) == null)
                {
                    IsClickChannelBtn = true;
                    MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.REQ_FriendList(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
                }
                break;
            case "OnClickMinimap":
                CloseAddPopup(typeof(CollectMapPopupState), typeof(CollectMapPopupState), true);
                break;
            case "OnClickPauseButton":
                // Shows a yes/no alert with GoLobby passed as its callback.
                UIManager.getinstance.AlertPopupState( 
                    TableHelper.GetText(99907),
                    AlertPopupScript.BUTTONTYPE.YESORNO,
                    GoLobby, string.Empty, string.Empty, string.Empty,
                    true
                );
                break;
            case "OnClickCollectionTag" :
                OnClickCollectionTag(eventEx);
                break;
        }
    }

    void OnClickCollectionTag(EventMessageEx msgEx)
    {
        CollectionUnit owner = msgEx.GetInParam<CollectionUnit>(0);
    }
    private void GoLobby()
    {
        GameStateManager.SendEventMessage("GoLobby");
    }
    private void Collect_RES_FriendList(EventMessageEx msgEx)
    {
        if( IsClickChannelBtn )
        {
            AddPopup(typeof(CollectChannelPopupState), msgEx.GetInParam<System.Collections.Generic.List<QuavaRen.CDungeon.HeroInfoSimple>>(0));
            IsClickChannelBtn = false;
        }
    }
}
