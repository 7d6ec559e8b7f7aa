/*
 * Hosts the name-input popup as a sub-state. It takes the chosen class and face from
 * CharacterSelectState, spawns the popup prefab under PanelNGUI1 on enter, and destroys it on
 * exit. Popup events come back here: "CreateCharacter" becomes a REQ_HeroCreate request, and the
 * server's replies either remove this state or switch the popup to alert mode.
 */
using UnityEngine;

public class CharacterNameInputState : UISubState_Base
{
	CharacterNameInputPopup CharacterNameInputObject;

    eREQUIREMENT_CLASS SelectClass;
    int SelectFaceNum;

    public override void SetParams( params object[] stateParams )
	{
		base.SetParams( stateParams );

        // The parameter order must match the caller, which opens this state with (CurSelectClass,
        // FaceNum): index 0 is the class and index 1 the face number.
        SelectClass = GetParam<eREQUIREMENT_CLASS>(0);
        SelectFaceNum = GetParam<int>(1);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		CreateObejct();
	}


	void CreateObejct()
	{
		// The null check stops a repeated entry from stacking a second popup. OnExit clears the
		// field, so the next entry builds a fresh one.
		if( CharacterNameInputObject == null )
		{
			GameObject uiObj = ResManager.LoadAndInstantiate( "UI", "CreatePlayer/CharacterNameInputPopup" );
			if( uiObj != null )
			{
				GameUtility.AddChild( uiObj.transform, UIManager.getinstance.PanelNGUI1.transform );
				CharacterNameInputObject = uiObj.GetComponent<CharacterNameInputPopup>();
                CharacterNameInputObject.Init();
			}
		}		
	}


	public override void OnUpdate()
	{
		base.OnUpdate();
	}


	public override void OnActive()
	{
		base.OnActive();
	}


	public override void OnInactive()
	{
		base.OnInactive();
	}


	public override void OnExit()
	{
		base.OnExit();

		if(CharacterNameInputObject != null)
		{
			ResManager.Destroy(CharacterNameInputObject.gameObject);
			CharacterNameInputObject = null;
		}
	}

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx ex = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "CreateCharacter":
                {
                    string name = ex.GetInParam<string>(0);
                    // Sends the class enum as its integer value along with the name and face
                    // number, using reliable delivery to the server host.
                    MonoSingletonWithCreateDontDestory< NetworkManager >.Instance.Lobby.Proxy.REQ_HeroCreate(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, name, (int)SelectClass, SelectFaceNum);
                }
                break;
            case "RES_HeroCreate":
                {
                    // CharacterSelectState has its own RES_HeroCreate case, which rebuilds the
                    // created hero; this state only removes itself.
                    SelfRemove(false);
                }
                break;
            case "RES_HeroCreate_Reduplication":
                {
                    // A duplicate-name reply keeps the popup open and switches it to alert mode;
                    // the popup's OK button brings the input field back.
                    CharacterNameInputObject.SetAlertPopup(TableHelper.GetText(50208));
                }
                break;
            case "CloseNameInput":
                {
                    SelfRemove(false);
                }
                break;
            case "SelectInput":
                {
                    CharacterNameInputObject.OnSelectInput();
                }
                break;
        }
    }
}
