/*
 * Runs the raid selection screen. It loads RaidEnterPanel, sets the town title, selects the stored
 * raid group and pushes RaidSelectDungeonState with the panel; when param 0 is present it also
 * sets RaidSelectRoomState. While the screen is open, layer 12 is hidden from the main camera. Two
 * flags set by events record whether the player left a room and whether they left by their own
 * choice. If the state becomes active again after a leave the player did not choose, an alert is
 * shown.
 */
using System.Collections.Generic;
using UnityEngine;

using QuavaRen;

public class RaidOutRoomState : UISubState_Base
{
	// Member_Variable
	private RaidEnterPopup RaidEnterObject;
    public Dictionary<int, int> SelectIndexDic = new Dictionary<int, int>();

    private bool IsOutRoom;
    private bool IsSelfExit;

    public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
        SelectIndexDic.Clear();
        IsOutRoom = IsSelfExit = false;
    }

	public override void OnEnter()
	{
		base.OnEnter();
        // Only the presence of param 0 counts, not its value; it decides whether the room list
        // opens too.
        bool masterNoti = HasParam(0);

        CreateObejct();
        SetRaidTitle();
        SetDefaultSelect();
        SetSelectDungeon();
        SetMainCamera(false);

        if(masterNoti)
        {
            SetSelectRoom();
        }
    }

    void CreateObejct()
    {
        if (RaidEnterObject == null)
        {
            GameObject go = ResManager.LoadAndInstantiate("UI", "Town/Raid/RaidEnterPanel", false, true);
            if (go != null)
            {
                GameUtility.AddChild(go.transform, UIManager.getinstance.PanelNGUI2.transform);
                RaidEnterObject = go.GetComponent<RaidEnterPopup>();
                // Unity appends "(Clone)" to instantiated names; this strips it so the object has
                // its prefab's name.
                go.name = go.name.Replace("(Clone)", string.Empty);
            }
        }
    }

    void DestroyObject()
    {
        if (RaidEnterObject != null)
        {
            ResManager.Destroy(RaidEnterObject.gameObject);
            RaidEnterObject = null;
        }
    }


    /// <summary>
    /// Static so RaidInRoomState can reset the same title text.
    /// </summary>
    public static void SetRaidTitle()
    {
        string titleName = TableHelper.GetText(10200);
        UIStateManager.SendEventMessage("SetTownModeTitleText", titleName);
    }

    void SetDefaultSelect()
    {
        // Fills the raid types from RaidDic, then presses the group stored in SelectRaidGroupIndex
        // so the last choice shows.
        RaidEnterObject.SetRaidType(Singleton<VData>.Instance.Raid.RaidDic);
        RaidEnterObject.OnPressGroupRaidType(Singleton<VData>.Instance.Raid.SelectRaidGroupIndex);
    }

    void SetSelectDungeon()
    {
        AddPopup(typeof(RaidSelectDungeonState), RaidEnterObject);
    }

    void SetSelectRoom()
    {
        SetPopup(typeof(RaidSelectRoomState), RaidEnterObject);
    }

    /// <summary>
    /// Clearing bit 12 of the culling mask stops objects on layer 12 from being drawn. Restoring
    /// sets the bit again, whatever its earlier value.
    /// </summary>
    void SetMainCamera(bool restore)
    {
        if (restore == false)
        {
            Camera.main.cullingMask &= ~(1 << 12);
        }
        else
        {
            Camera.main.cullingMask |= (1 << 12);
        }
    }

    public override void OnExit()
	{
		base.OnExit();
        DestroyObject();
        SetMainCamera(true);
    }

    public override void OnActive()
    {
        base.OnActive();
        SetRaidTitle();
        if (RaidEnterObject != null)
            RaidEnterObject.gameObject.SetActive(true);

        // Shows an alert after RES_OutRoom when no ExitRaidRoom came before it. The room master
        // gets a different text, with a title, from other players. OK calls OnForceOut, which
        // clears IsOutRoom.
        if (IsOutRoom && IsSelfExit == false)
        {
            if(Singleton<VData>.Instance.Raid.RaidMasterID == Singleton<VData>.Instance.Player.index)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(70044), AlertPopupScript.BUTTONTYPE.OK, OnForceOut, string.Empty, string.Empty, TableHelper.GetText(70043));
            }
            else
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(10248), AlertPopupScript.BUTTONTYPE.OK, OnForceOut);
            }
        }
    }

    protected void OnForceOut()
    {
        IsOutRoom = false;
    }

    public override void OnInactive()
    {
        base.OnInactive();
        // An item or card description popup on top is closed before the state goes inactive.
        if(Popup.GetType()== typeof(ItemDescriptionPopupState) || Popup.GetType() == typeof(CardDescriptionPopupState))
			RemovePopup();
        if (RaidEnterObject != null)
            RaidEnterObject.gameObject.SetActive(false);
        // Both flags are cleared on each deactivation, so only messages after it count toward the
        // next OnActive check.
        IsSelfExit = IsOutRoom = false;
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        var eventMessage = msg as EventMessageEx;		

        switch (msg.Msg)
        {
            case "ClickRaidType":
                // Stores the clicked group index so SetDefaultSelect shows it next time.
                Singleton<VData>.Instance.Raid.SetSelectRaidGroupIndex(eventMessage.GetInParam<int>(0));
                break;
            case "ExitRaidRoom":
                IsSelfExit = true;
                break;
            case "RES_OutRoom":
                IsOutRoom = true;
                break;
            case "RES_EnterRoom":
                // Entering a room deactivates this state directly, which hides the panel and
                // clears both flags.
                OnInactive();
                break;
            case "ClickExitSelectRaid":
                RemovePopup(typeof(RaidSelectRoomState), true);
                break;
		}
    }
}
