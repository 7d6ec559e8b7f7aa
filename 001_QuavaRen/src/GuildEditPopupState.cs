/*
 * Drives the guild edit popup. On SetParams it opens the edit window and fills it from
 * GuildStateManager's guild info, keeping copies of the original notice, grade names, auto-join
 * flag and join level. Save compares the window's values with those copies and sends only when
 * something differs, otherwise it just closes. Level-up sends a request for the next level; the
 * response refreshes the level panels and opens the level-up popup, while the save response closes
 * this popup.
 */
using Nettention.Proud;

public class GuildEditPopupState : GuildBaseState
{
    #region Var
    /// <summary>
    /// These are snapshots taken when the popup opens. SendChangeGuildSettings compares the inputs
    /// against them, so only edited values count as changed.
    /// </summary>
    private string OriginNoti;
    private bool OriginAutoJoin;
    private int OriginLimitJoin;
    private System.Collections.Generic.List<string> OriginPositionNames = new System.Collections.Generic.List<string>();
    #endregion

    #region Override

    public GuildEditPopupState() : base() { }
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        MainWnd.EditWnd.gameObject.SetActive(true);

        SetGuildLevelDescs();
        SetNotice();
        SetPositionNames();
        SetAutoJoin();
        SetLimitJoin();
    }

    void SetGuildLevelDescs()
    {
        var curLv = GuildStateManager.Instance.GuildInfo.m_guildLevel;
        var curTable = TableManager.Get<Table_GUILD_LV>(curLv);
        var max = TableManager.GetDataCount<Table_GUILD_LV>();

        MainWnd.EditWnd.Cur.Set(curTable);

        // Guild levels are used directly as GUILD_LV keys. While curLv is below the row count
        // there is a next level: for example, level 3 of 10 shows row 4 and its gold cost. At the
        // last level the next panel shows its max state instead.
        if (curLv < max)
        {
            SetEnableNeedGold(true);
            // The cost comes from the current level's row, not the next one. The label turns red
            // when guild gold is below it.
            var needGold = curTable.guild_Lvup_Need_Gold;
            var isEnough = GuildStateManager.Instance.GuildGold >= needGold;
            MainWnd.EditWnd.LevelUpGold.color = isEnough ? GameUtility.GetColor(248, 231, 204, 255) : UnityEngine.Color.red;
            MainWnd.EditWnd.LevelUpGold.text = needGold.ToString("n0");
            curTable = TableManager.Get<Table_GUILD_LV>(curLv + 1);
            MainWnd.EditWnd.Next.Set(curTable);
        }
        else
        {
            SetEnableNeedGold(false);
            MainWnd.EditWnd.LevelUpGold.text = "-";
            MainWnd.EditWnd.Next.SetMax();
        }
    }

    void SetEnableNeedGold(bool enable)
    {
        // The toggle may be unassigned, so it is only switched when present.
        if (MainWnd.EditWnd.LevelUpGoldToggle != null)
        {
            MainWnd.EditWnd.LevelUpGoldToggle.SetSwitch(enable);
        }
    }

    void SetNotice()
    {
        OriginNoti = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_guildNotice;
        MainWnd.EditWnd.Noti.value = OriginNoti;
    }

    void SetPositionNames()
    {
        OriginPositionNames.Clear();
        // Only five grade names exist in the setting. Inputs past index 4 keep their existing text
        // but are still recorded, so OriginPositionNames stays index-aligned with PositionNames
        // for the save comparison.
        for (int i = 0; i < MainWnd.EditWnd.PositionNames.Length; i++)
        {
            if (i == 0)
                MainWnd.EditWnd.PositionNames[i].value = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_gradeName_1;
            else if (i == 1)
                MainWnd.EditWnd.PositionNames[i].value = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_gradeName_2;
            else if (i == 2)
                MainWnd.EditWnd.PositionNames[i].value = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_gradeName_3;
            else if (i == 3)
                MainWnd.EditWnd.PositionNames[i].value = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_gradeName_4;
            else if (i == 4)
                MainWnd.EditWnd.PositionNames[i].value = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_gradeName_5;
            
            OriginPositionNames.Add(MainWnd.EditWnd.PositionNames[i].value);
        }
    }

    void SetAutoJoin()
    {
        OriginAutoJoin = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_isAutoJoin;
        MainWnd.EditWnd.AutoJoin.SetSwitch(OriginAutoJoin);
    }

    void SetLimitJoin()
    {
        OriginLimitJoin = GuildStateManager.Instance.GuildInfo.m_guildSetting.m_enableJoinLevel;
        // A saved join level below JoinLevelLimit is raised to the limit. That raised value
        // becomes both the shown selection and the baseline for the save comparison.
        OriginLimitJoin = UnityEngine.Mathf.Max(OriginLimitJoin, GuildStateManager.Instance.JoinLevelLimit);
        // The combo is selected by the level as text, such as "30". On save, the selected
        // component's name is parsed back into an int.
        MainWnd.EditWnd.LevelLimitCombo.SetSelect($"{OriginLimitJoin}", string.Empty);
    }

    public override void OnExit()
    {
        base.OnExit();
        MainWnd.EditWnd.gameObject.SetActive(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);       

        if (msg.Msg == "ClickLevelUp")
        {
            SendLevelUp();
        }
        else if (msg.Msg == "ClickSave")
        {
            SendChangeGuildSettings();
        }
        else if (msg.Msg == "RES_GuildSaveSetting")
        {
            // The server confirmed the settings, so the popup removes itself.
            SelfRemove(false);
        }
        else if (msg.Msg == "RES_GuildLevelup")
        {
            ResGuildLevelup();
        }
    }

    #endregion Override

    void SendLevelUp()
    {
        // Asks for the level after the current one. The result comes back as the RES_GuildLevelup
        // event.
        NetworkManager.Instance.Battle.Proxy.REQ_GuildLevelup(HostID.HostID_Server, 
            RmiContext.ReliableSend, 
            VData.Instance.Player.accountIndex,
            VData.Instance.Player.index,
            GuildStateManager.Instance.GuildInfo.m_guildLevel + 1);
    }

    void ResGuildLevelup()
    {
        GuildStateManager.Instance.SetGuildInfo(GuildStateManager.Instance.GuildInfo);
        SetGuildLevelDescs();
        // GuildLevelUpState then reads the guild level again to show the previous and current
        // rows.
        AddPopup(typeof(GuildLevelUpState));
    }

    void SendChangeGuildSettings()
    {
        var isChanged = false;
        // Each field that differs from its snapshot is written into settings and sets isChanged.
        // Unchanged fields keep their existing values.
        var settings = GuildStateManager.Instance.GuildInfo.m_guildSetting;

        var noti = MainWnd.EditWnd.Noti.value;
        if (noti != OriginNoti)
        {
            settings.m_guildNotice = noti;
            isChanged |= true;
        }

        var pNames = MainWnd.EditWnd.PositionNames;
        for (int i = 0; i < pNames.Length; i++)
        {
            if (pNames[i].value != OriginPositionNames[i])
            {
                if (i == 0)
                    settings.m_gradeName_1 = pNames[i].value;
                else if (i == 1)
                    settings.m_gradeName_2 = pNames[i].value;
                else if (i == 2)
                    settings.m_gradeName_3 = pNames[i].value;
                else if (i == 3)
                    settings.m_gradeName_4 = pNames[i].value;
                else if (i == 4)
                    settings.m_gradeName_5 = pNames[i].value;

                isChanged |= true;
            }
        }

        var IsAuto = MainWnd.EditWnd.AutoJoin.value;
        if (OriginAutoJoin != IsAuto)
        {
            settings.m_isAutoJoin = IsAuto;
            isChanged |= true;
        }

        var curLabel = MainWnd.EditWnd.LevelLimitCombo.SelectComponent;
        int limitJoin = 0;
        // The selected component's name must parse as an int. If nothing is selected, the name is
        // not numeric, or the level matches the original, the join level is not touched.
        if (curLabel != null && int.TryParse(curLabel.name, out limitJoin) && limitJoin != OriginLimitJoin)
        {
            settings.m_enableJoinLevel = limitJoin;
            isChanged |= true;
        }
        
        // With no edits no request is sent, and the popup closes at once without waiting for a
        // server reply.
        if (isChanged)
        {
            SendSettings(settings);
        }
        else
        {
            SelfRemove(false);
        }
        return;
    }

    void SendSettings(QuavaRen.CGuildSetting settings)
    {
        // The server answers with RES_GuildSaveSetting, which OnEvent turns into closing the
        // popup.
        NetworkManager.Instance.Battle.Proxy.REQ_GuildSaveSetting(HostID.HostID_Server,
            RmiContext.ReliableSend,
            VData.Instance.Player.accountIndex,
            VData.Instance.Player.index,
            settings);
    }

}
