/*
 * Loading stage of the town UI state machine. It reacts to three event messages: the first asks
 * the precache manager to preload a fixed set of UI prefabs, the second registers icon textures
 * for the avatar's equipped and stored items and cards, and the third switches to TownUI_Running
 * once loading is reported complete. The lifecycle overrides only forward to the base class, so
 * all of the work happens through OnEvent, and this class does not enforce any order among the
 * three messages. Icon registration reads the shared VData inventory manager, so it reflects the
 * inventory at the moment SetPrecacheIcon arrives.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;



public class TownUI_Ready : TownUI_Base
{
    public TownUI_Ready() : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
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

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // After the base class has seen it, any message other than these three is ignored here.
        switch (msg.Msg)
        {
            case "SetPrecache":
                OnPrecache();
                break;

            case "SetPrecacheIcon":
                OnPrecacheIcon();
                break;

            case "CompletedLoading":
                {
                    OnCompletedLoading();
                    break;
                }
        }
    }

    private void OnPrecache()
    {
        // Each call only queues a request under the "UI" category with a relative prefab path;
        // this method neither waits for nor checks the loads.
        var resourceManager = MonoSingletonWithCreate<PrecacheManager>.Instance;

        resourceManager.ReqPreload("UI", "/Town/Main/TownMainPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Main/TownSubPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Inventory/InventoryPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Inventory/Windows/FrameItemStorage.prefab");
        resourceManager.ReqPreload("UI", "/Town/Inventory/Windows/FrameCardEquip.prefab");
        resourceManager.ReqPreload("UI", "/Town/Inventory/Windows/FrameCardStorage.prefab");
        resourceManager.ReqPreload("UI", "/Town/Inventory/Windows/FrameCardList.prefab");
        resourceManager.ReqPreload("UI", "/Town/CardAlbum/CardAlbumPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Friend/FriendPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Worldmap/WorldmapPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Chapter/ChaptermapPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Chapter/ChapterPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Skill/SkillPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Mail/MailPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Attendance/AttendancePopup.prefab");
        resourceManager.ReqPreload("UI", "/Common/GameOption/GameOptionPopupPanel.prefab");

        resourceManager.ReqPreload("UI", "/Town/Mission/MissionPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Shop/ShopPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Challenge/ChallengeMapPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Challenge/ChallengeTowerPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Raid/RaidEnterPanel.prefab");
        resourceManager.ReqPreload("UI", "/Town/Guild/GuildPanel.prefab");
        resourceManager.ReqPreload("UI", "/Common/Chatting/ChatPanel.prefab");
        resourceManager.ReqPreload("UI", "/Common/ItemPopup/ItemDescriptionPopup.prefab");
        resourceManager.ReqPreload("UI", "/Common/CardPopup/CardDescriptionPopup.prefab");
        resourceManager.ReqPreload("UI", "/Town/ItemCraft/ItemCraftPanel.prefab");
        resourceManager.ReqPreload("UI", "/Common/Friend/FriendInfomationPanel.prefab");
    }

    private void OnPrecacheIcon()
    {
        // Walks equipment slots 0 through 11 as eEQUIP_SLOT values. Every slot is checked for an
        // equipped item, but only slots 0 to 6 also have their equipped card array read. For
        // example, slot 3 registers its non-null cards and then its item, while slot 9 registers
        // only its item.
        for (int slot = 0; slot <= 11; ++slot)
        {
            if(slot <= 6)
            {
                var cardArr = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCardArr((eEQUIP_SLOT)slot);
                // Null cards are filtered out before the list overload runs, and that overload
                // also skips nulls on its own.
                AddTexture(cardArr.Where(c => c != null).ToList());

            }

            var item = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem((eEQUIP_SLOT)slot);
            // An empty item slot skips only the item icon, because the cards for slots 0 to 6 were
            // already added above.
            if (item == null)
                continue;

            // Equipped items register only the small icon name, unlike cards, which register both
            // sizes.
            MonoSingletonWithCreate<IconTextureManager>.Instance.AddTexture(IconTexCategory.Item, item.GetTableData.icon_Name_S);
        }

        // After the equipment, the four unequipped lists are added with the All tab filter,
        // covering the bag and storage for both items and cards.
        AddTexture(Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.INVEN_ITEM, InvenItemListPanel.TapState.All));
        AddTexture(Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.STORAGE_ITEM, InvenItemListPanel.TapState.All));
        AddTexture(Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.INVEN_CARD, InvenCardListPanel.TapState.All));
        AddTexture(Singleton<VData>.Instance.AvatarInvenMng.GetCardList(eINVENTORY.STORAGE_CARD, InvenCardListPanel.TapState.All));
    }

    /// <summary>
    /// Registers the small icon of each non-null item; a null list does nothing.
    /// </summary>
    private void AddTexture(List<ItemUnit> list)
    {
        if (list == null)
            return;

        for (int idx = 0; idx < list.Count; ++idx)
        {
            if (list[idx] == null)
                continue;

            MonoSingletonWithCreate<IconTextureManager>.Instance.AddTexture(IconTexCategory.Item, list[idx].GetTableData.icon_Name_S);
        }
    }

    /// <summary>
    /// Card overload: registers both the small and the large icon name of each non-null card, still
    /// under the Item category.
    /// </summary>
    private void AddTexture(List<ItemCard> list)
    {
        if (list == null)
            return;

        for (int idx = 0; idx < list.Count; ++idx)
        {
            if (list[idx] == null)
                continue;

            MonoSingletonWithCreate<IconTextureManager>.Instance.AddTexture(IconTexCategory.Item, list[idx].GetTableData.icon_Name_S);
            MonoSingletonWithCreate<IconTextureManager>.Instance.AddTexture(IconTexCategory.Item, list[idx].GetTableData.icon_Name_L);
        }
    }
    
    /// <summary>
    /// Hands control to TownUI_Running through the base state machine's SetNextState.
    /// </summary>
    private void OnCompletedLoading()
    {
        SetNextState(typeof(TownUI_Running));
    }
}
