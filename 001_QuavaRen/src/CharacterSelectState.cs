/*
 * Runs the character-select screen. It preloads one class at a time through CreatePlayerManager
 * and polls each frame until loading finishes. It then builds a PlayerUnit for that class and
 * hands it to the left, center and right panels. Built units are cached in ClassDictionary by
 * class, so switching back to a loaded class skips the preload. A network block is held during
 * preloading, and for up to five seconds after a hero is selected.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CharacterSelectState : UISubState_Base
{
    GameObject CharacterSelectObject;
    CharacterSelectLeftPanel CharacterSelectLeftUI;
    CharacterSelectCenterPanel CharacterSelectCenterUI;
    CharacterSelectRightPanel CharacterSelectRightUI;

    /// <summary>
    /// Set to false by LoadClass and to true by InitInfo; while it is false, OnUpdate keeps polling
    /// the preload counters.
    /// </summary>
    bool IsPreLoadComplete;
    bool IsCreateHero;
    eREQUIREMENT_CLASS CurLoadClass;

    eREQUIREMENT_CLASS CurSelectClass;
    Dictionary<eREQUIREMENT_CLASS, PlayerUnit> ClassDictionary = new Dictionary<eREQUIREMENT_CLASS,PlayerUnit>();
    PlayerUnit SelectUnit;
    Coroutine LockTimer;
    int FaceNum = 1;

    public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

        IsCreateHero = Singleton<VData>.Instance.UserData.IsCreateHero();
        // The preload starts here, before OnEnter creates the panels. The panels are first used in
        // InitInfo, which runs only after loading finishes.
        LoadClass( SetDefaultSelectClass() );
	}

	public override void OnEnter()
	{
		base.OnEnter();

        CreateObejct();
	}

    void LoadClass(eREQUIREMENT_CLASS selectClass)
    {
        // NONE is mapped to SWORDMAN, so a user with no remembered class and no heroes still gets
        // a class to preview.
        if (selectClass == eREQUIREMENT_CLASS.NONE)
        {
            selectClass = eREQUIREMENT_CLASS.SWORDMAN;
        }

        CurLoadClass = selectClass;
        // InitInfo releases this block once OnUpdate sees the preload finish.
        UIManager.getinstance.SetNetworkBlock(true, "CreatePlayer", 0);
        MonoSingletonWithCreate<CreatePlayerManager>.Instance.PreloadPlayers(selectClass);
        IsPreLoadComplete = false;
    }

	void InitInfo()
	{
        // Order matters: SelectClass looks the unit up in ClassDictionary, so CreateClass must add
        // it first.
        CreateClass(CurLoadClass);
        SelectClass(CurLoadClass);
        UIManager.getinstance.SetNetworkBlock(false, "CreatePlayer", 1);
        IsPreLoadComplete = true;
	}

    PlayerUnit CreateClass(eREQUIREMENT_CLASS playerClass)
    {
        ActorData actordata = Singleton<VData>.Instance.UserData.getHasHero(playerClass);

        PlayerUnit playerUnit = MonoSingletonWithCreateDontDestory< GameUnitManager >.Instance.CreatePlayer<long>(actordata.index, actordata);

        // New units are parked 999 units below the origin and stay out of view until SelectClass
        // moves one to the origin.
        playerUnit.SetPosition(Vector3.down * 999f);

        // Dictionary.Add throws on a duplicate key, so a class must leave the cache (as
        // RES_HeroCreate arranges) before it is created again.
        ClassDictionary.Add(playerClass, playerUnit);

        return playerUnit;
    }
    

    /// <summary>
    /// With no hero created, the result is SWORDMAN. Otherwise the last connected class wins. Only
    /// when that is NONE are owned heroes checked, in the order swordman, magician, thief, and a
    /// later match overrides an earlier one: a user owning swordman and thief gets THIEF. If none
    /// is owned, NONE comes back and LoadClass turns it into SWORDMAN.
    /// </summary>
    eREQUIREMENT_CLASS SetDefaultSelectClass()
    {
        eREQUIREMENT_CLASS selectClass = eREQUIREMENT_CLASS.NONE;
        if (!IsCreateHero)
        {
            selectClass = eREQUIREMENT_CLASS.SWORDMAN;
        }
        else
        {
            var lastClass = MonoSingletonWithCreateDontDestory< ApplicationManager >.Instance.LocalInfo.GetLastConnetClass();

            selectClass = lastClass;

            if (Singleton<VData>.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN)
                && lastClass == eREQUIREMENT_CLASS.NONE)
            {
                selectClass = eREQUIREMENT_CLASS.SWORDMAN;
            }
            if (Singleton<VData>.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.MAGICIAN)
                && lastClass == eREQUIREMENT_CLASS.NONE)
            {
                selectClass = eREQUIREMENT_CLASS.MAGICIAN;
            }
            if (Singleton<VData>.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.THIEF)
                && lastClass == eREQUIREMENT_CLASS.NONE)
            {
                selectClass = eREQUIREMENT_CLASS.THIEF;
            }
        }
        return selectClass;
    }

    void SelectClass( eREQUIREMENT_CLASS heroClass)
    {
        // Skipping a repeated selection avoids re-initialising the panels. Clearing SelectUnit, as
        // RES_HeroCreate does, forces a full re-select of the same class.
        if (CurSelectClass == heroClass && SelectUnit != null)
        {
            return;
        }

        CurSelectClass = heroClass;
        // The class must already be cached; the "SelectClass" event checks this and preloads
        // instead when it is not.
        SelectUnit = ClassDictionary[heroClass];
        SelectUnit.SetPosition(Vector3.zero);
        CharacterSelectLeftUI.Init(SelectUnit);
        CharacterSelectCenterUI.Init(SelectUnit);
        CharacterSelectRightUI.Init(SelectUnit);
    }
    #region Create
    void CreateObejct()
	{
		if( CharacterSelectObject == null )
		{
			GameObject uiObj = ResManager.LoadAndInstantiate("UI", "CreatePlayer/CharacterSelectPanel");
			if( uiObj != null )
			{
				GameUtility.AddChild( uiObj.transform, UIManager.getinstance.PanelNGUI1.transform );
                CharacterSelectObject = uiObj;
                CharacterSelectLeftUI = uiObj.GetComponentInChildren<CharacterSelectLeftPanel>();
                CharacterSelectCenterUI = uiObj.GetComponentInChildren<CharacterSelectCenterPanel>();
                CharacterSelectRightUI = uiObj.GetComponentInChildren<CharacterSelectRightPanel>();
			}
		}		
	}
    #endregion

	public override void OnUpdate()
	{
		base.OnUpdate();
        // Loading is done when CreatePlayerManager's Cur count reaches its Total. The flag makes
        // this branch run once per LoadClass call.
        if (!IsPreLoadComplete && MonoSingletonWithCreate<CreatePlayerManager>.Instance.Total == MonoSingletonWithCreate<CreatePlayerManager>.Instance.Cur)
        {
            UIManager.getinstance.RemoveLoadingUIModule();
            InitInfo();
        }
	}


	public override void OnExit()
	{
		base.OnExit();

		if(CharacterSelectObject != null)
		{
			ResManager.Destroy(CharacterSelectObject.gameObject);
            CharacterSelectObject = null;
		}
	}

    void SelectHero(eREQUIREMENT_CLASS playerClass)
    {
        // The class is saved locally before the request is sent, so SetDefaultSelectClass picks it
        // on the next visit.
        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetLastConnetClass(playerClass);
        LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
        ActorData actordata = Singleton<VData>.Instance.UserData.getHasHero(playerClass);
        MonoSingletonWithCreateDontDestory< NetworkManager >.Instance.Lobby.Proxy.REQ_HeroSelect(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, actordata.index);        
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx ex = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "SelectClass":
                {
                    var selectClass = ex.GetInParam<eREQUIREMENT_CLASS>(0);
                    if (ClassDictionary.ContainsKey(selectClass))
                    {
                        SelectClass(selectClass);
                    }
                    else
                    {
                        // An unloaded class is preloaded first; the actual selection then happens
                        // in InitInfo.
                        LoadClass(selectClass);
                    }
                }
                break;

            case "ChangeFace":
                {
                    FaceNum = ex.GetInParam<int>(0);
                }
                break;

            case "OpenNameInputPopup":
                {
                    Parent.AddPopup(typeof(CharacterNameInputState), CurSelectClass, FaceNum);
                }
                break;

            case "OpenAlertPopup":
                {
                    CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), ex.InParams);
                }
                break;
            case "CloseAlertPopup":
                {
                    RemovePopup(typeof(AlertPopupState), false);
                }
                break;

            case "ClosePopup":
                {
                    // If the name-input popup is on top, a close request only closes it. Otherwise
                    // it asks whether to quit, with ApplicationManager.Quit as the confirm
                    // callback.
                    if (Parent.Popup != null && Parent.IsCurrentPopupState(typeof(CharacterNameInputState)))
                    {
                        UIStateManager.SendEventMessage("CloseNameInput");
                    }
                    else
                    {
                        UIManager.getinstance.AlertPopupState(TableHelper.GetText(99907), AlertPopupScript.BUTTONTYPE.YESORNO, ApplicationManager.Quit, string.Empty, string.Empty, string.Empty, true);
                    }                    
                }
                break;
            case "RES_HeroCreate":
                {
                    // The old unit is parked and dropped, and its class is removed from the cache.
                    // LoadClass then rebuilds it from the new hero's data, and SelectClass does
                    // not return early.
                    SelectUnit.SetPosition(Vector3.down * 999f);
                    SelectUnit = null;

                    ActorData actordata = Singleton<VData>.Instance.UserData.getHasHero(CurSelectClass);
                    ClassDictionary.Remove(actordata.pClass);
                    LoadClass(CurSelectClass);
                    // The value is raised only when it is exactly 5000, so the save and the
                    // tracking event happen once.
                    if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.ApproachProgress == 5000f)
                    {
                        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.ApproachProgress = 10000f;
                        LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
                        TapjoyManager.TrackEvent("Approach", "Creat.C");
                    }
                }
                break;
            case "OnClickStart":
                {
                    CharacterSelectLeftUI.gameObject.SetActive(false);
                    CharacterSelectRightUI.gameObject.SetActive(false);
                }
                break;
            case "SelectHero":
                {
                    // The lock starts before the request is sent. "EndBattleConnectProcessing"
                    // releases it early; otherwise it lapses after five seconds.
                    CreateLockTimer();
                    SelectHero(CurSelectClass);
                }
                break;
            case "EndBattleConnectProcessing":
                {
                    RemoveLockTimer();
                    CharacterSelectLeftUI.gameObject.SetActive(false);
                    CharacterSelectRightUI.gameObject.SetActive(false);
                    Owner.StartCoroutine(CharacterSelectCenterUI.StartWhiteFadeIn());
                }
                break;
            case "CameraZoom":
                {
                    var cameraSkillType = ex.GetInParam<CameraZoomType>(0);
                    CharacterSelectCenterUI.CameraZoom(cameraSkillType);
                }
                break;
            case "EndSkillAnimation":
                {
                    var skillNum = ex.GetInParam<SkillNum>(0);
                    // The camera resets only if the finished skill is still the one the left panel
                    // shows, so an end event from an earlier skill is ignored.
                    if(skillNum == CharacterSelectLeftUI.CurSkillNum)
                    {
                        CharacterSelectLeftUI.CurSkillNum = SkillNum.None;
                        CharacterSelectCenterUI.ResetCamera();
                    }
                }
                break;
        }
    }

    void RemoveLockTimer()
    {
        // The block is released here only while a timer is still running. A timer that already
        // fired has released the block itself and nulled LockTimer.
        if (LockTimer != null)
        {
            Owner.StopCoroutine(LockTimer);
            UIManager.s_ins.SetNetworkBlock(false, "ConnectBattle", 1);
            LockTimer = null;
        }
    }

    void CreateLockTimer()
    {
        // Clearing any earlier timer first keeps at most one running, so each raised block is
        // paired with one release.
        RemoveLockTimer();
        UIManager.s_ins.SetNetworkBlock(true, "ConnectBattle", 0);

        float NetworkLockTime = 5;
        LockTimer = Owner.StartCoroutine(NetworkLockTimer(NetworkLockTime));
    }
    IEnumerator NetworkLockTimer(float time)
    {
        // After the wait, the coroutine releases the block and clears the handle, so
        // RemoveLockTimer will not release it a second time.
        yield return new WaitForSeconds(time);
        UIManager.s_ins.SetNetworkBlock(false, "ConnectBattle", 1);
        LockTimer = null;
    }
}
