using UnityEngine;
using Nettention.Proud;

/// <summary>
/// 장비 패널
/// </summary>
public class InvenItemPanel : UIPlayerRenderer
{
    /// <summary>
    /// 플레이어 회전 스피드
    /// </summary>
    const float SPEED_ROTATE_PLAYER = 100f;

    /// <summary>
    /// 직업 이미지
    /// </summary>
    public UITexture TexJob;

    /// <summary>
    /// PvP 등급 이미지
    /// </summary>
    public UISprite SprPvPGrade;

    /// <summary>
    /// 경험치 바
    /// </summary>
    public UISprite SprExpBar;

    /// <summary>
    /// 스탯창 오픈 버튼 이미지
    /// </summary>
    public UISprite SprOpenStatBtn;

    /// <summary>
    /// 코스튬 이미지
    /// </summary>
    public UISprite SprCosBtn;

    /// <summary>
    /// [ 길드 추가 ]
    /// 길드 엠블럼 스프라이트
    /// </summary>
    public UISprite SprGuildEmblem;

    /// <summary>
    /// [ 길드 추가 ]
    /// 길드 포지션 스프라이트
    /// </summary>
    public UISprite SprGuildPosition;

    /// <summary>
    /// 경험치
    /// </summary>
    public UILabel LblExp;

    /// <summary>
    /// 경험치 퍼센트
    /// </summary>
    public UILabel LblExpBar;

    /// <summary>
    /// 이름
    /// </summary>
    public UILabel LblName;

    /// <summary>
    /// [ 길드 추가 ]
    /// 길드명 라벨
    /// </summary>
    public UILabel LblGuildName;

    /// <summary>
    /// [ 길드 추가 ]
    /// 길드 포지션 라벨
    /// </summary>
    public UILabel LblGuildPosition;

    /// <summary>
    /// 공격력 라벨
    /// </summary>
    public UILabel LblAtk;

    /// <summary>
    /// 방어력 라벨
    /// </summary>
    public UILabel LblDef;

    /// <summary>
    /// 체력 라벨
    /// </summary>
    public UILabel LblHp;

    /// <summary>
    /// 스태미 라벨
    /// </summary>
    public UILabel LblSp;

    /// <summary>
    /// 슬롯들
    /// </summary>
    private ItemSlot[] SlotArr;

    /// <summary>
    /// 상세보기 창
    /// </summary>
    public InvenDetailStatFrame StatFrame;

    /// <summary>
    /// 플레이어 드래그 리스너
    /// </summary>
    public UIEventListener PlayerDragListener;

    /// <summary>
    /// 차일드 오브젝트
    /// </summary>
    GameObject ChildObj;

    /// <summary>
    /// 장비패널에서 보여줄 플레이어
    /// </summary>
    PlayerUnit InvenAvatar;

    /// <summary>
    /// 현재 스탯 상태 수치
    /// </summary>
    bool IsOpenStatFrame;

    /// <summary>
    /// 슬롯 리스트
    /// </summary>
    public ItemSlot[] GetSlotArr { get { return SlotArr; } }

    /// <summary>
    /// 인벤토리의 아바타
    /// </summary>
    public PlayerUnit GetInvenAvatar { get { return InvenAvatar; } }

    /// <summary>
    /// The drag handler is hooked once here, so Init can run repeatedly without adding handlers.
    /// </summary>
    void Awake()
    {
        // 캐릭터 회전 이벤트 연결
        if (PlayerDragListener != null)
            PlayerDragListener.onDrag = OnDragCharacterRotate;
    }   

    /// <summary>
    /// 초기화 하기
    /// </summary>
    /// <param name="isEnable">활성화 여부</param>
    public void Init(bool isEnable)
    {
        if (ChildObj == null)
        {
            ChildObj = transform.FindChild("PanelObj").gameObject;
        }

        // Slots are collected once, inactive ones included. Their child order is cast to
        // eEQUIP_SLOT in SetSlot, so it must follow that enum.
        if (SlotArr == null)
            { SlotArr = GetComponentsInChildren<ItemSlot>(true); }
            
        if( ChildObj )
        {
            ChildObj.SetActive(isEnable);
        }
        if (isEnable == true)
        {
            // SetSlot ends in SetStat, which creates the inventory avatar on first open before the
            // stats are read.
            SetInfo();
            SetSlot();

            SetViewCostume();
            
            UIStateManager.SendEventMessage("SetTitleInventoryState",TableHelper.GetText(50009));
        }
    }

    /// <summary>
    /// 정보 셋팅
    /// </summary>
    void SetInfo()
    {
        if (LblName)
        {
            LblName.text = string.Format("Lv.{0} {1}", Singleton<VData>.Instance.Player.level, Singleton<VData>.Instance.Player.name);
        }

        Table_PVP_GRADE pvpInfoTable = TableManager.Get<Table_PVP_GRADE>(Singleton<VData>.Instance.Player.PvPGrade);
        if (pvpInfoTable != null)
        {
            SprPvPGrade.spriteName = pvpInfoTable.icon_Name;
        }

        if (TexJob)
        {
            TexJob.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetAvatarJobTextureName());
        }

        int maxLv = TableHelper.GetMaxLevelByPlayerClass(Singleton<VData>.Instance.Player.pClass);
        bool isMaxLv = (Singleton<VData>.Instance.Player.level >= maxLv);

        if (LblExp)
        {
            ActorData hasHeroInfo = Singleton<VData>.Instance.UserData.getHasHero(Singleton<VData>.Instance.Player.pClass);

            // Experience is shown within the current level as exp − minLvExp over addLvExp −
            // minLvExp. For example, 1500, 1000 and 2000 give "500 / 1000".
            LblExp.text =
                !isMaxLv ?
                    string.Format("{0} / {1}",
                    (Singleton<VData>.Instance.Player.exp - hasHeroInfo.minLvExp), (hasHeroInfo.addLvExp - hasHeroInfo.minLvExp))
                    : "MAX";
        }

        // At max level the bar is drawn empty, not full, and both labels read MAX.
        if (isMaxLv)
        {
            SprExpBar.fillAmount = 0f;
            LblExpBar.text = "MAX";
        }
        else
        {
            // expPersent runs from 0 to 100, so it is scaled to 0–1 for fillAmount. For example,
            // 45.5 gives 0.455 and the label "45.50%".
            SprExpBar.fillAmount = Singleton<VData>.Instance.Player.expPersent * 0.01f;
            LblExpBar.text = string.Format("{0:F2}%", Singleton<VData>.Instance.Player.expPersent);
        }

        SetGuildInfo();
    }

    /// <summary>
    /// [ 길드 추가 ]
    /// 길드 정보 셋팅
    /// </summary>
    void SetGuildInfo()
    {
        bool isGuildUsed = MonoSingletonWithCreate<GuildStateManager>.Instance.IsJoined;

        // 길드 정보가 없으면
        if (LblGuildName)
        {
            // Without a guild only the two labels are hidden, and the emblem and position sprites
            // are left as they are.
            LblGuildName.gameObject.SetActive(isGuildUsed);
        }
        if (LblGuildPosition)
        {
            LblGuildPosition.gameObject.SetActive(isGuildUsed);
        }

        if (isGuildUsed == false)
        {
            return;
        }

        if (LblGuildName)
        {
            LblGuildName.text = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildName;
        }
        if (LblGuildPosition)
        {
            LblGuildPosition.text = GuildStateManager.GetPositionName(MonoSingletonWithCreate<GuildStateManager>.Instance.MyPosition);
        }

        if (SprGuildEmblem)
        {
            GuildStateManager.SetEmblemImg(SprGuildEmblem, MonoSingletonWithCreate<GuildStateManager>.Instance.GuildEmblemGrade);

            if (LblGuildName)
            {
                // The emblem sits left of the centred name at half the printed width plus a 6 px
                // gap. For example, width 80 gives x −46. The name text must be set first, since
                // printedSize measures the current text.
                float xOffset = LblGuildName.printedSize.x * 0.5f + 6;
                SprGuildEmblem.transform.localPosition = new Vector3(-xOffset,3,0);
            }
        }
        if (SprGuildPosition)
        {
            GuildStateManager.SetPositionImg(SprGuildPosition, MonoSingletonWithCreate<GuildStateManager>.Instance.MyPosition);

            if (LblGuildPosition)
            {
                float xOffset = LblGuildPosition.printedSize.x * 0.5f + 4;
                SprGuildPosition.transform.localPosition = Vector3.left * xOffset;
            }
        }
    }

    /// <summary>
    /// 슬롯 세팅
    /// </summary>
    void SetSlot()
    {
        // 슬롯 세팅
        for (int i = 0; i < SlotArr.Length; i++)
        {
            // The slot order is cast directly to the equipment slot enum. Empty slots show that
            // slot's default icon.
            ItemUnit setItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem((eEQUIP_SLOT)i);
            ItemSlot.StateMode slotMode = ItemSlot.StateMode.EquipIdle;
            
            SlotArr[i].Init(setItem, slotMode);            
            if( setItem == null )
            {
                SlotArr[i].SetEmptyDefaultIcon( (eEQUIP_SLOT)i );
            }
            else if( setItem.IsNumerableItem == true )
            {
                SlotArr[i].SetExpandItemCountObjs();
                if(SlotArr[i].LblVal != null)
                SlotArr[i].LblVal.transform.localPosition = Vector3.right * 35;
            }
        }

        SetStat();
    }

    /// <summary>
    /// 능력치 세팅
    /// </summary>
    void SetStat()
    {
        if (StatFrame == null)
            return;

        SetPlayer();

        // The live game avatar supplies the stats when it exists. The inventory copy is used only
        // when there is none.
        PlayerUnit targetPlayer = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar == null ?
            InvenAvatar : MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;

        if (LblAtk) LblAtk.text = GameUtility.GetIntFormat(CalculationHelper.final_attPower(targetPlayer));
        if (LblDef) LblDef.text = GameUtility.GetIntFormat(CalculationHelper.final_defPower(targetPlayer, 0f));
        if (LblHp) LblHp.text = GameUtility.GetIntFormat(CalculationHelper.final_hp(targetPlayer));
        if (LblSp) LblSp.text = GameUtility.GetIntFormat(CalculationHelper.final_sp(targetPlayer));

        if(StatFrame != null)
            StatFrame.Init(targetPlayer);
    }

    /// <summary>
    /// 플레이어 셋팅
    /// </summary>
    void SetPlayer()
    {
        // 창을 열 때 마다 State가 바뀌므로 로컬에서 새로 플레이어 만들어서 보여준다.        
        if (InvenAvatar == null)
        {
            long npcIndex = Singleton<VData>.Instance.Player.index;
            ActorData usageData = ActorManager.GetDataFromIndex(npcIndex);

            // The display avatar is built once from the player's ActorData, and later opens reuse
            // the same object.
            InvenAvatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer<string>("InventoryAvatar", usageData, false);
            InvenAvatar.transform.name = "InventoryPlayer";
            SetPlayer(InvenAvatar);
            InvenAvatar.SetCardEffect();
            InvenAvatar.FixedFxScale(PlayerUnit.CardFxType.Equip);
            InvenAvatar.transform.localScale = Vector3.one * 0.92f;
        }
    }

    /// <summary>
    /// 코스튬 체크
    /// </summary>
    public void SetViewCostume()
    {
        // 코스튬을 켜짐
        if (Singleton<VData>.Instance.Player.IsCostumeSkin == true )
        {
            SprCosBtn.spriteName = "Icon_cos_002";
            SprCosBtn.MakePixelPerfect();
        }
        // 코스튬을 꺼짐
        else
        {
            SprCosBtn.spriteName = "Icon_cos_001";
            SprCosBtn.MakePixelPerfect();
        }
    }

    /// <summary>
    /// 드래그 회전
    /// </summary>
    void OnDragCharacterRotate(GameObject go, Vector2 delta)
    {
        if (InvenAvatar == null)
            return;

        // Vector2.up becomes the Y axis. The turn is scaled by deltaTime and the negated speed, so
        // its direction is opposite to the sign of delta.x.
        InvenAvatar.transform.Rotate(Vector2.up * delta.x * Time.deltaTime * -SPEED_ROTATE_PLAYER);
    }

    /// <summary>
    /// 스탯창 열기시 클릭
    /// </summary>
    public void OnClickOpenStatFrame()
    {
        if (StatFrame == null)
            return;

        // IsOpenStatFrame starts false. If the frame is active in the scene at start, the first
        // click stays open and the states fall out of step.
        IsOpenStatFrame = !IsOpenStatFrame;
        StatFrame.gameObject.SetActive(IsOpenStatFrame);

        if (SprOpenStatBtn)
        {
            SprOpenStatBtn.spriteName = !IsOpenStatFrame ? "btn_stats_001" : "btn_stats_002";
            // The closed icon is 84×84 and the open icon is 100×100.
            SprOpenStatBtn.SetDimensions(!IsOpenStatFrame ? 84 : 100, !IsOpenStatFrame ? 84 : 100);
        }
    }

    /// <summary>
    /// 코스튬 버튼 클릭
    /// </summary>
    public void OnClickCostume()
    {
        // Only the opposite of the current state is requested. The icon is not changed here,
        // because SetViewCostume reads Player.IsCostumeSkin.
        InventoryNetProxy.SendPacket("REQ_CostumeSkinCheck", HostID.HostID_Server, RmiContext.ReliableSend , !Singleton<VData>.Instance.Player.IsCostumeSkin);
    }
}
