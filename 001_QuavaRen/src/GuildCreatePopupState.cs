/*
 * Drives the guild creation popup. On entry it clears the name and notice inputs and shows the
 * three creation requirements: player level, gems and an inventory item. The OK button is enabled
 * only when all three are met and the server has approved the name through a duplicate check. Any
 * edit after a check clears that approval through the ChangeGuildName postfix callback. A
 * successful creation reply closes popups back to a guild parent state and opens the creation
 * effect there.
 */
using UnityEngine;
using Nettention.Proud;

public class GuildCreatePopupState : GuildBaseState
{
    /// <summary>
    /// Set only from the server's name-check reply; ChangeGuildName clears it again, and
    /// DefaultInputText clears it on entry.
    /// </summary>
    private bool IsAllowGuildName;
    /// <summary>
    /// Last name sent for a duplicate check, so the same name is not sent again while it is
    /// unchanged.
    /// </summary>
    private string ReqGuildName = string.Empty;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        MainWnd.CreateWnd.gameObject.SetActive(true);

        // Must run before CheckNeedItems, which reads IsAllowGuildName, so the OK button starts
        // disabled.
        DefaultInputText();
        CheckNeedItems();
    }

    public override void OnExit()
    {
        base.OnExit();

        MainWnd.CreateWnd.gameObject.SetActive(false);
    }

    private void DefaultInputText()
    {
        ReqGuildName = string.Empty;
        MainWnd.CreateWnd.GuildName.validation = UIInput.Validation.RagUserName;
        MainWnd.CreateWnd.GuildName.value = string.Empty;
        MainWnd.CreateWnd.GuildNoti.value = string.Empty;
        MainWnd.CreateWnd.GuildName.postfixText = string.Empty;
        // Clears the callback left over from an earlier check, so that callback cannot reset the
        // state while the field is being reset.
        MainWnd.CreateWnd.GuildName.changePostfix = null;
        IsAllowGuildName = false;
    }

    private void CheckNeedItems()
    {
        //CreateLevel
        int level = Singleton<VData>.Instance.Player.level;
        int reqMakeLevel = Singleton<VData>.Instance.GlobalConfig.guild_Make_Lv;
        bool enable1 = level >= reqMakeLevel;

        MainWnd.CreateWnd.NeedItem1.SetCenterText(string.Format(TableHelper.GetText(1232), reqMakeLevel));
        MainWnd.CreateWnd.NeedItem1.SetBottomText(TableHelper.GetText(1310));    //보유자산
        MainWnd.CreateWnd.NeedItem1.SetEnable(enable1);

        //Jem
        int gem = Singleton<VData>.Instance.UserData.gem;
        int reqMakeGem = Singleton<VData>.Instance.GlobalConfig.guild_Make_Cash;
        bool enable2 = gem >= reqMakeGem;

        MainWnd.CreateWnd.NeedItem2.SetItem(IconTexGoodsType.Jem, reqMakeGem);
        MainWnd.CreateWnd.NeedItem2.SetBottomText(TableHelper.GetText(20002));  //보유 젬
        MainWnd.CreateWnd.NeedItem2.SetEnable(enable2);

        //InvenItem
        Table_Code itemCode = Singleton<VData>.Instance.GlobalConfig.guild_Make_Item;
        int reqMakeItemCount = Singleton<VData>.Instance.GlobalConfig.guild_Make_Item_Count;

        Table_ITEM_INFO itemInfo = itemCode == null ? null : TableManager.Get<Table_ITEM_INFO>(itemCode.index);
        // A missing item code counts as zero owned, so enable3 is false unless the required count
        // is zero or less.
        int checkItemCount = itemCode == null ? 0 : Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(itemCode.index);
        // A missing item row or name entry gives index 0, and the bottom text is then left empty.
        int itemNameIndex = itemInfo == null || itemInfo.name_String == null ? 0 : itemInfo.name_String.index;

        bool enable3 = checkItemCount >= reqMakeItemCount;
        MainWnd.CreateWnd.NeedItem3.SetItem(itemInfo, reqMakeItemCount);
        MainWnd.CreateWnd.NeedItem3.SetBottomText(itemNameIndex <= 0 ? string.Empty : TableHelper.GetItemText(itemNameIndex));
        MainWnd.CreateWnd.NeedItem3.SetEnable(enable3);

        // All three requirements and an approved name are needed; e.g. enough level and gems with
        // an unchecked name still leaves OK off.
        bool enableOk = enable1 && enable2 && enable3 && IsAllowGuildName;
        MainWnd.CreateWnd.OkBtn.SetSwitch(enableOk);

        // Repositions the grid after all three requirement items are updated, because their
        // contents may have changed size.
        MainWnd.CreateWnd.GridCreateNeedItem.Reposition();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        EventMessageEx exMsg = msg as EventMessageEx;

        // This check stands on its own `if`, so a refresh message still reaches the chain below;
        // the four messages in that chain exclude one another.
        if (msg.Msg == "RefeshCheckNeedItems")
        {
            CheckNeedItems();
        }
        if (msg.Msg == "ClickDuplicate")
        {
            SendCheckDuplicate();
        }
        else if ( msg.Msg == "RES_GuildNameOverlapCheck" )
        {
            ResCheckDuplicate(exMsg);
        }
        else if ( msg.Msg == "ClickCreateGuild" )
        {
            SendCreateGuild();
        }
        else if( msg.Msg == "RES_GuildMake" )
        {
            CreateGuild();
        }
    }

    /// <summary>
    /// 길드 생성 요청
    /// </summary>
    private void SendCreateGuild()
    {
        string name = MainWnd.CreateWnd.GuildName.value;
        string noti = MainWnd.CreateWnd.GuildNoti.value;

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildMake(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, name, noti);
    }

    /// <summary>
    /// 중복 체크
    /// </summary>
    private void SendCheckDuplicate()
    {
        string name = MainWnd.CreateWnd.GuildName.value;

        // An empty input, or the same name as the last one sent, returns without an alert or
        // request.
        if (string.IsNullOrEmpty(name) || ReqGuildName == name)
            return;

        if (TableHelper.IsBanned(name))
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(50233), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
            return;
        }

        // Names longer than 10 characters are rejected here, before any server check.
        if (name.Length > 10)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(50209), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
            return;
        }
        // Recorded only after the local checks pass, so a rejected name is never treated as
        // already sent.
        ReqGuildName = name;
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildNameOverlapCheck(HostID.HostID_Server, RmiContext.ReliableSend, name);
        
    }

    private void ResCheckDuplicate(EventMessageEx msg)
    {
        // Parameter 0 of the reply is the allowed flag. Both branches attach a postfix label and
        // hook ChangeGuildName, so any later edit cancels the result.
        IsAllowGuildName = msg.GetInParam<bool>(0);

        if( IsAllowGuildName )
        {
            MainWnd.CreateWnd.GuildName.postfixText = string.Format("({0})", TableHelper.GetText(1338));
            MainWnd.CreateWnd.GuildName.postfixColor = GameUtility.GetColor(105, 193, 255, 255);
            MainWnd.CreateWnd.GuildName.changePostfix = ChangeGuildName;
            MainWnd.CreateWnd.GuildName.AttachPostfix();
        }
        else
        {
            MainWnd.CreateWnd.GuildName.postfixText = string.Format("({0})", TableHelper.GetText(1337));
            MainWnd.CreateWnd.GuildName.postfixColor = Color.red;
            MainWnd.CreateWnd.GuildName.changePostfix = ChangeGuildName;
            MainWnd.CreateWnd.GuildName.AttachPostfix();
        }

        // Recomputes the OK button now that IsAllowGuildName has changed.
        CheckNeedItems();
    }

    private void ChangeGuildName()
    {
        IsAllowGuildName = false;
        ReqGuildName = string.Empty;
        CheckNeedItems();
    }

    private void CreateGuild()
    {
        // When the call returns no sub-state, no effect popup is added.
        UISubState_Base sub = RecursiveCloseSetParentPopup(2, typeof(GuildEmptyState), typeof(GuildJoinedState));

        if (sub != null)
        {
            // The line is the guild name in a colored tag followed by text 1332; GuildName is
            // empty unless GuildInfo already marks the player as joined.
            string log = string.Format("[FFD7A2FF][{0}] [-]{1}", MonoSingletonWithCreate<GuildStateManager>.Instance.GuildName, TableHelper.GetText(1332));
            sub.AddPopup(typeof(GuildCreateEffectState), log);
        }
    }
}
