/*
 * Town sub-state that owns the skill panel. It instantiates the SkillPanelManager prefab, routes
 * clicks and server replies to it, and writes reply data into the shared VData player before
 * redrawing the panel. A slot click selects the slot, retargets the enchant frame and may send a
 * new-skill confirmation. The confirmation reply clears the New flag and redraws through InitSlot.
 * ClickSkillInfo and InitSlot carry state between a click and that reply.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class SkillPanelState : UISubState_Base
{
    GameObject StateObj;
    SkillPanelManager SkillPanelMng;

    /// <summary>
    /// Cached so OnActive can resend the title when the panel regains focus. It stays empty, and is
    /// not resent, until the first OnEnter.
    /// </summary>
    string TitleStr = string.Empty;
    /// <summary>
    /// Set on each slot click, or left null when the slot has no skill. While it is null, a
    /// confirmation reply is ignored.
    /// </summary>
    QuavaRen.CHeroSkillInfo ClickSkillInfo;                   // 확인패킷을 보낸 스킬인포
    /// <summary>
    /// Replaced on each handled slot click with the redraw of the frame that owns the slot.
    /// </summary>
    Method.FunctionVoid InitSlot;                           //  Exit시 호출되는 슬롯 갱신 함수.

    public SkillPanelState()
    {

    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Skill/SkillPanel");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
            SkillPanelMng = StateObj.GetComponent<SkillPanelManager>();
        }

        // Every entry starts in job mode, whatever mode was shown before the last exit.
        SkillPanelMng.Init(SkillPanelManager.StateMode.Job);

        TitleStr = TableHelper.GetText(50017);
        // The title text is looked up once per entry and broadcast to the town UI.
        UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
    }
    
    public override void OnExit()
    {
        base.OnExit();
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            // After this, the next OnEnter loads the prefab again and reassigns SkillPanelMng.
            StateObj = null;
        }
    }

    public override void OnActive()
    {
        base.OnActive();

        if (StateObj != null)
            StateObj.SetActive(true);

        // Re-initialises in the stored mode, so data changed while another state was on top, such
        // as a job change, is redrawn on return.
        if (SkillPanelMng != null)
            SkillPanelMng.Init();

        if (SkillPanelMng != null)
            SkillPanelMng.RenewalFrameEnchant();

        // Skipped before the first OnEnter, because TitleStr is still empty then.
        if (!string.IsNullOrEmpty(TitleStr))
        {
            UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
        }
    }

    public override void OnInactive()
    {
        base.OnInactive();

        if (StateObj != null)
            StateObj.SetActive(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // msgEx is null when a plain EventMessage arrives. The slot and response handlers below
        // expect the sender to use EventMessageEx.
        var msgEx = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "OnClickJobSkillTab":
                {
                    // Clicking the tab that is already shown does nothing, which avoids rebuilding
                    // the frame and resetting its focus.
                    if (SkillPanelMng.GetMode != SkillPanelManager.StateMode.Job)
                        SkillPanelMng.Init(SkillPanelManager.StateMode.Job);
                }
                break;

            case "OnClickActiveSkillTab":
                {
                    if (SkillPanelMng.GetMode != SkillPanelManager.StateMode.Active)
                        SkillPanelMng.Init(SkillPanelManager.StateMode.Active);
                }
                break;

            case "OnClickJobTab1":
                OnClickJobTab(true);
                break;

            case "OnClickJobTab2":
                OnClickJobTab(false);
                break;

            case "OnClickOverdriveGuide":
                {
                    // Opens the guide as a popup on top of this state. This state receives
                    // OnInactive and OnActive around it.
                    AddPopup(typeof(OverdriveGuidePopupState));
                }
                break;

            case "OnClickChangeJobBtn":
                SkillPanelMng.FrameJob.OnClickChangeJobBtn();
                break;

            case "OnClickResetSkillBtn":
                SkillPanelMng.FrameEnchant.OnClickResetSkill();
                break;

            case "OnClickAdvancedJobInfoBtn":
                SkillPanelMng.FrameJob.OnClickAdvancedJobInfoBtn();
                break;

            case "OnClickSkillPanelSlot":
                OnClickSkillPanelSlot(msgEx);
                break;

            case "RES_JobReset":
                OnCallbackRES_JobReset(msgEx);
                break;

            case "RES_JobChange":
                OnCallbackRES_JobChange(msgEx);
                break;

            case "RES_SkillReset":
                OnCallbackRES_SkillReset(msgEx);
                break;

            case "RES_SkillLevelUp":
                OnCallbackRES_SkillLevelUp(msgEx);
                break;
            
            // 새 스킬 확인 이벤트
            case "RES_NewUnlockSkillConfirm":
                // The reply carries no payload; the skill to clear is the one remembered from the
                // last slot click.
                RES_NewUnlockSkillConfirm();
                break;
        }
    }

    void OnClickJobTab(bool isClickJobTab1)
    {
        // 현제 스킬 목록과 같은 탭이면 갱신 처리 하지 않음.     
        if (isClickJobTab1 == SkillPanelMng.FrameJob.IsFocusJobTap1)
            return;
    
        // The focus changes first, so the enchant frame below reads the FocusFrame and FocusIdx of
        // the newly selected list.
        SkillPanelMng.FrameJob.OnClickJobTab(isClickJobTab1);
        SkillPanelMng.FrameEnchant.Init(SkillPanelMng.FrameJob.FocusFrame, SkillPanelMng.FrameJob.FocusIdx);
    }

    void OnClickSkillPanelSlot(EventMessageEx msgEx)
    {
        SkillStateMode stateMode = SkillStateMode.None;
        int slotIdx = 0;

        // Missing parameters leave the mode at None and the slot at 0, and a None mode ends the
        // handler before any selection or request.
        if (msgEx.IsInParam(0)) stateMode = (SkillStateMode)(int)msgEx.InParams[0];
        if (msgEx.IsInParam(1)) slotIdx = (int)msgEx.InParams[1];

        if (stateMode == SkillStateMode.None)
        {
            return;
        }

        // Cleared before the switch so an unhandled mode cannot keep an earlier click's callback.
        // In that case sType also stays None.
        InitSlot = null;

        UserSkillType sType = UserSkillType.None;
        switch (stateMode)
        {
            // PlayerClass maps to base passives in the job frame's first list (true), while Job1
            // and Job2 share job passives in its second list (false).
            case SkillStateMode.PlayerClass:
                sType = UserSkillType.BasePassive;
                // The method group is stored and called only later, when RES_NewUnlockSkillConfirm
                // arrives, to redraw the job frame.
                InitSlot = SkillPanelMng.FrameJob.InitFrame;
                SkillPanelMng.FrameJob.SelectSlot(true, slotIdx);
                break;
                
            case SkillStateMode.Job1:
            case SkillStateMode.Job2:
                sType = UserSkillType.JobPassive;
                InitSlot = SkillPanelMng.FrameJob.InitFrame;
                SkillPanelMng.FrameJob.SelectSlot(false, slotIdx);
                break;

            // Active A and B use the first and second list of the active frame, and the stored
            // redraw is that frame's InitFrame.
            case SkillStateMode.ActiveA:
                sType = UserSkillType.ActiveA;
                InitSlot = SkillPanelMng.FrameActive.InitFrame;
                SkillPanelMng.FrameActive.SelectSlot(true, slotIdx);
                break;

            case SkillStateMode.ActiveB:
                sType = UserSkillType.ActiveB;
                InitSlot = SkillPanelMng.FrameActive.InitFrame;
                SkillPanelMng.FrameActive.SelectSlot(false, slotIdx);
                break;
        }

        // 슬롯 선택하고 하면 New 확인 패킷을 요청.
        RequestConfirmSkillNewNoti(sType, slotIdx);
        
        // 오른쪽 강화 Frame 갱신        
        SkillPanelMng.FrameEnchant.Init(stateMode, slotIdx);
    }

    private void RequestConfirmSkillNewNoti(UserSkillType sType, int slotIdx)
    {
        // Reset before the lookup, so a click on an empty slot cannot let a later reply clear the
        // flag of the previously clicked skill.
        ClickSkillInfo = null;

        // Both checks guard the indexer below. For example, with three skills under the type,
        // slotIdx 3 is out of range and ClickSkillInfo stays null.
        if (Singleton<VData>.Instance.Player.SkillDict.ContainsKey(sType) == true
            && GameUtility.OutOfRange(slotIdx, Singleton<VData>.Instance.Player.SkillDict[sType]) == false)
        {
            ClickSkillInfo = Singleton<VData>.Instance.Player.SkillDict[sType][slotIdx];
        }

        // A request goes out only for a skill still flagged new and only while the battle
        // connection exists. Otherwise nothing is sent and no confirmation reply follows.
        if (ClickSkillInfo != null && ClickSkillInfo.m_isNew == true
            && MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            // 확인하면 NEW 없어지는 모션 패킷. (PVP 전용, PvE는 아직 미정) -> 2015.04.24 PvE도 공통으로 사용
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_NewUnlockSkillConfirm(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, ClickSkillInfo.m_skillGroupID);
        }
    }

    private void RES_NewUnlockSkillConfirm()
    {
        // Ignores replies that arrive while no slot skill is remembered.
        if (ClickSkillInfo == null)
        {
            return;
        }

        // ClickSkillInfo was taken from SkillDict at click time. Unless the dictionary has been
        // rebuilt since, the InitSlot redraw sees this cleared flag.
        ClickSkillInfo.m_isNew = false;
        if (InitSlot != null)
        {
            InitSlot();
        }
    }

    void OnCallbackRES_JobReset(EventMessageEx msgEx)
    {
        // The reply is a full hero snapshot, and the handler rebuilds player profile, equipment,
        // storages, inventory, job, currencies, action points and skills from it.
        var data = msgEx.GetInParam<QuavaRen.CBattleHeroInfo>(0);

        var pozData = NetworkManager.GetPozData(data);
        var userData = NetworkManager.GetUserData(data);

        // 데이터 셋팅
        Singleton<VData>.Instance.Player.setData(userData, pozData);

        // 로컬 PC 데이터에 글로벌(Avatar) 장비 데이터 세팅
        GameUnitManager.SetAvatarEquipManager();

        // Raw item lists are stored for each inventory and storage kind before the inventory
        // manager lists below are rebuilt from the same snapshot.
        NetworkManager.SetItemStorage(eINVENTORY.INVEN_ITEM, NetworkManager.GetPItemList(data.m_itemInventory), true);
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_ITEM, NetworkManager.GetPItemList(data.m_itemStorage), true);
        NetworkManager.SetItemStorage(eINVENTORY.INVEN_CARD, NetworkManager.GetPItemList(data.m_cardInventory), true);
        NetworkManager.SetItemStorage(eINVENTORY.STORAGE_CARD, NetworkManager.GetPItemList(data.m_cardStorage), true);

        // 인벤 아이템/카드 셋팅
        Singleton<VData>.Instance.AvatarInvenMng.SetItemInvenList(NetworkManager.GetItemList(data.m_itemInventory));
        Singleton<VData>.Instance.AvatarInvenMng.SetItemStorageList(NetworkManager.GetItemList(data.m_itemStorage));
        Singleton<VData>.Instance.AvatarInvenMng.SetCardInvenList(NetworkManager.GetCardList(data.m_cardInventory));
        Singleton<VData>.Instance.AvatarInvenMng.SetCardStorageList(NetworkManager.GetCardList(data.m_cardStorage));

        // 장착 아이템/카드 셋팅
        Singleton<VData>.Instance.AvatarInvenMng.SetItemEquipList(NetworkManager.GetItemList(data.m_itemEquip));
        Singleton<VData>.Instance.AvatarInvenMng.SetCardEquipList(NetworkManager.GetCardList(data.m_cardEquip));

        // 정비소에서 장비 리셋
        GameUnitManager.ResetEquipAvatar();

        // The job is set here before SetSkillDict below, which reads Player.Job.
        Singleton<VData>.Instance.Player.SetJob((eREQUIREMENT_JOB)data.m_job);
        Singleton<VData>.Instance.Player.SetJobLevel(data.m_jobLevel);
        Singleton<VData>.Instance.UserData.setGold(data.m_gold);
        Singleton<VData>.Instance.UserData.setGem(data.m_cash);
        Singleton<VData>.Instance.Player.setSkillPoint(data.m_skillPoint);
        Singleton<VData>.Instance.Player.SetActionPointData(data.m_action_point, data.m_chargeTime, true);

        UIStateManager.SendEventMessage("UpdateGoodsText");     // 재화 갱신

        var raceIdx = Singleton<VData>.Instance.Player.pcRaceIndex;

        var raceRowData = TableManager.Get<Table_PC_RACE>(raceIdx);
        // The skill dictionary is rebuilt from the snapshot's skill list using the race row and
        // the job just set.
        Singleton<VData>.Instance.Player.SetSkillDict(data.m_skillList, raceRowData, Singleton<VData>.Instance.Player.Job);

        // Always returns the panel to job mode after a reset, whatever tab was open.
        SkillPanelMng.Init(SkillPanelManager.StateMode.Job);

        UIManager.getinstance.AlertPopupState(TableHelper.GetText(98157), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);

        // Sent after the alert is opened, so the town header reflects the new job.
        UIStateManager.SendEventMessage("UpdateUserInfo");      // 탑시티 유저 정보 갱신
    }

    void OnCallbackRES_JobChange(EventMessageEx msgEx)
    {
        // Without a payload, nothing is updated and no effect popup opens.
        if (!msgEx.IsInParam(0)) return;

        var data = (QuavaRen.CJobChange)msgEx.InParams[0];

        // Data is written before the panel Init and the effect popup, so both read the new job and
        // skills.
        SetJobChangeInfo(data);

        SkillPanelMng.Init(SkillPanelManager.StateMode.Job);

        // JobChangeEffectState receives the raw CJobChange as its only parameter.
        SetPopup(typeof(JobChangeEffectState), data);

        UIStateManager.SendEventMessage("UpdateUserInfo");      // 탑시티 유저 정보 갱신
    }

    void SetJobChangeInfo(QuavaRen.CJobChange data)
    {
        Singleton<VData>.Instance.Player.SetJob((eREQUIREMENT_JOB)data.m_job);
        Singleton<VData>.Instance.Player.SetJobLevel(data.m_jobLevel);
        Singleton<VData>.Instance.UserData.setGold(data.m_gold);
        Singleton<VData>.Instance.UserData.setGem(data.m_cash);
        Singleton<VData>.Instance.Player.setSkillPoint(data.m_skillpoint);

        UIStateManager.SendEventMessage("UpdateGoodsText");     // 재화 갱신

        var raceIdx = Singleton<VData>.Instance.Player.pcRaceIndex;
        var raceRowData = TableManager.Get<Table_PC_RACE>(raceIdx);
        // The race row and the job set above decide how the server's skill list is placed into
        // SkillDict.
        Singleton<VData>.Instance.Player.SetSkillDict(data.m_skillList, raceRowData, Singleton<VData>.Instance.Player.Job);

        // When an avatar unit exists, its actor is pointed at the same SkillDict instance and its
        // passives are recomputed. Otherwise only VData changes.
        if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
        {
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.PcStatus.EquicMng.actor.SkillDict = Singleton<VData>.Instance.Player.SkillDict;

            // 패시브 스킬 갱신
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.PcStatus.SetPassive();
        }
    }

    void OnCallbackRES_SkillReset(EventMessageEx msgEx)
    {
        if (!msgEx.IsInParam(0)) return;

        var data = (QuavaRen.CSkillChange)msgEx.InParams[0];
        // The value is computed before SetSkillChangeInfo overwrites the local total, as the
        // server total minus the current local total. For example, 45 against 5 gives 40, the
        // number the alert shows.
        int oldSP = data.m_skillpoint - Singleton<VData>.Instance.Player.skillPoint;
        SetSkillChangeInfo(data);

        // Keeps the current tab, unlike job reset and job change, which force job mode.
        SkillPanelMng.Init(SkillPanelMng.GetMode);

        UIManager.getinstance.AlertPopupStateWithPoint(
            TableHelper.GetText(98128)
            , TableHelper.GetText(98129)
            , PointPopupParam.ePointType.SkillPoint
            , oldSP
            , AlertPopupScript.BUTTONTYPE.OK
            , null
            , string.Empty
            , string.Empty
            , TableHelper.GetText(98127)
            , true
            , true);
    }

    void OnCallbackRES_SkillLevelUp(EventMessageEx msgEx)
    {
        if (!msgEx.IsInParam(0)) return;

        var data = (QuavaRen.CSkillChange)msgEx.InParams[0];

        SetSkillChangeInfo(data);

        SkillPanelMng.Init(SkillPanelMng.GetMode);

        // The effect popup shows the post-level-up skill info from the reply.
        SkillPanelMng.OpenEffect(data.m_afterskillinfo);
    }

    void SetSkillChangeInfo(QuavaRen.CSkillChange data)
    {
        // Applies a skill change in three parts: currencies and skill points, then inventory
        // changes when any are listed, then replacing the changed skill in SkillDict and syncing
        // the avatar.
        Singleton<VData>.Instance.UserData.setGold(data.m_gold);
        Singleton<VData>.Instance.UserData.setGem(data.m_cash);
        Singleton<VData>.Instance.Player.setSkillPoint(data.m_skillpoint);

        if (!GameUtility.IsNullOrEmpty(data.m_changeInvenList))
        {
            Singleton<VData>.Instance.AvatarInvenMng.UpdateItemChangeList(eINVENTORY.INVEN_ITEM, data.m_changeInvenList);
        }

        UIStateManager.SendEventMessage("UpdateGoodsText");     // 재화 갱신

        // Without a skill dictionary, the currency update above still stands, but no skill entry,
        // skill pack or avatar is refreshed.
        if (Singleton<VData>.Instance.Player.SkillDict == null) return;

        var raceRowData = TableManager.Get<Table_PC_RACE>(Singleton<VData>.Instance.Player.pcRaceIndex);

        // Only array elements are replaced, never dictionary keys, so iterating Keys while writing
        // stays valid.
        foreach (var key in Singleton<VData>.Instance.Player.SkillDict.Keys)
        {
            var skills = Singleton<VData>.Instance.Player.SkillDict[key];
            for (int i = 0; i < skills.Length; i++)
            {
                var skillInfo = skills[i];
                if (skillInfo == null) continue;

                // Entries are matched by the skill group ID of the previous info, so the match
                // still holds after the level changes.
                if (skillInfo.m_skillGroupID == data.m_prevskillinfo.m_skillGroupID)
                {
                    Singleton<VData>.Instance.Player.SkillDict[key][i] = data.m_afterskillinfo;           // 변경된 스킬 갱신

                    // isDone only ends the loop over this key's array, and other keys are still
                    // scanned. A passive match never sets it, so that array is scanned to its end.
                    bool isDone = false;
                    switch (key)
                    {
                        case UserSkillType.ActiveA:
                        case UserSkillType.ActiveB:   // 액티브 스킬 레벨업 후 슬롯A or B 무기 타입이 같으면 스킬 원본 정보 업데이트
                            var weaponData = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.WEAPON);
                            // With no weapon equipped, or no table row for it, only the dictionary
                            // entry is replaced.
                            if (weaponData == null || weaponData.GetTableData == null) break;

                            // Slot A counts only when the weapon type equals the race's
                            // a_Weapon_Type, and slot B only for b_Weapon_Type. For example, an
                            // ActiveB skill with the A weapon equipped updates the dictionary but
                            // not the skill pack.
                            if ((weaponData.GetTableData.weapon_Type == raceRowData.a_Weapon_Type && key == UserSkillType.ActiveA)
                                || (weaponData.GetTableData.weapon_Type == raceRowData.b_Weapon_Type && key == UserSkillType.ActiveB))
                            {
                                var skillGroupData = TableManager.Get<Table_SKILL_GROUP>((int)data.m_afterskillinfo.m_skillGroupID);
                                if (skillGroupData == null)
                                {
                                    isDone = true;
                                    break;
                                }

                                // skill_Group is indexed by level minus one, so level 1 reads
                                // element 0 and level 10 reads element 9.
                                var skillData = TableManager.Get<Table_SKILL_ACTIVE>(skillGroupData.skill_Group[data.m_afterskillinfo.m_skillLevel - 1].index);
                                if (skillData != null)
                                {
                                    Singleton<VData>.Instance.Player.skillMng.ChangeSkillPack(skillData);
                                    isDone = true;
                                }
                            }
                            break;
                    }

                    if (isDone)
                        break;                                                  // 찾았으면 중지
                }
            }
        }

        // The same avatar sync as after a job change, so actor skills and passives follow the new
        // levels.
        if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
        {
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.PcStatus.EquicMng.actor.SkillDict = Singleton<VData>.Instance.Player.SkillDict;

            // 패시브 스킬 갱신
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.PcStatus.SetPassive();
        }
    }
}
