/*
 * Drives the quick-use button for one consumable equip slot. Init hides the button in PvP or
 * Collect dungeons or when the slot is empty. Otherwise it sets the icon, a background chosen by
 * heal type, and the count, and registers a press handler. Each frame the cooldown text is
 * refreshed, and while the avatar is on auto, alive and the slot is off cooldown, the avatar is
 * asked to check automatic potion use. A press sends one REQ_UsePotion request, and IsSendReq
 * blocks repeats until Init or outside code clears it.
 */
using UnityEngine;

public class ExpandItemButton : MonoBehaviour
{
	public UISprite spr_bg;
	public UISprite SprTexBg;
	public UITexture tex_icon;
	public UILabel label_cnt;
	public UILabel label_cooltime;

	/// <summary>
	/// This is set only in Init, after the dungeon check. Until then, Update and presses use the
	/// enum's default value.
	/// </summary>
	private eEQUIP_SLOT type;

	public bool IsSendReq { get; set; }
	public Table_ITEM_INFO TableData { get; private set; }

	void Update()
	{
		if (null != label_cooltime)
		{
			label_cooltime.text = GetCooltimeText();
		}

		// All four conditions are needed. If the avatar is missing or dead, or the slot still has
		// cooldown left, the auto-use check is skipped for this frame.
		if (null != MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar
		    && true == MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsAuto
		    && false == MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsDied()
		    && 0 >= MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.PcStatus.GetRemainCoolTime(this.type))
		{
			MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.CheckAutoUsePostion();
		}
	}

	string GetCooltimeText()
	{
		if (null == MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar)
			return string.Empty;

		// Only the two consumable slots show cooldown text. The "#,###" format turns 1500 into
		// "1,500" and 0 into an empty string, so the label goes blank once the cooldown is over.
		if (this.type != eEQUIP_SLOT.EXPEND_1 && this.type != eEQUIP_SLOT.EXPEND_2)
			return string.Empty;

		return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.PcStatus.GetRemainCoolTime(this.type).ToString("#,###");
	}

	public void Init(eEQUIP_SLOT type)
	{
		// The dungeon-type check runs only when a DungeonManager instance is valid. Outside a
		// dungeon, the button proceeds to the equip lookup.
		if (MonoSingletonWithCreate<DungeonManager>.IsValid())
		{
			if (DungeonManager.IsDungeon(DungeonType.PvP) || DungeonManager.IsDungeon(DungeonType.Collect))
			{
				this.gameObject.SetActive(false);
				return;
			}
		}

		this.type = type;
		ItemUnit equipItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(type);
		if (null == equipItem)
		{
			this.gameObject.SetActive(false);
			return;
		}

		this.TableData = equipItem.GetTableData;
		if (null != tex_icon)
		{
			tex_icon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, this.TableData.icon_Name_S);
		}

		if (null != SprTexBg)
		{
            // HP heals, flat or percent, get the HP box, SP heals get the SP box, and every other
            // value type gets the generic box.
            switch(TableData.main_Value_Type)
            {
                case eOPTION_LIST.heal_hp:
                case eOPTION_LIST.heal_hp_percent:
                    SprTexBg.spriteName = "itembox_hppotion_001";
                    break;
                case eOPTION_LIST.heal_sp:
                case eOPTION_LIST.heal_sp_percent:
                    SprTexBg.spriteName = "itembox_sppotion001"; 
                    break;
                default:
                    SprTexBg.spriteName = "itembox_etc_001"; 
                    break; 
            }
		}

		if (null != label_cnt)
		{
			label_cnt.text = equipItem.Count.ToString();
		}

		this.gameObject.SetActive(true);

		// The handler is triggered on press rather than on click.
		UIHelper.RegisterUIButtonHandler(this.spr_bg, this.gameObject, OnPressExpandButton, UIButtonMessage.Trigger.OnPress, true);

		// Clearing the flag here lets a button re-initialised after a request send again.
		this.IsSendReq = false;
	}

	public eOPTION_LIST GetMainValueType()
	{
		return this.TableData.main_Value_Type;
	}

	public void OnPressExpandButton()
	{
		if (true == this.IsSendReq)
			return;

		PlayerUnit avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
        // A press is ignored while the avatar is missing, dead, on cooldown for this slot, or not
        // accepting input.
        if (null == avatar || avatar.IsDied() || 0 < avatar.PcStatus.GetRemainCoolTime(type) || false == avatar.IsInput)
			return;

		ItemUnit equipItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(type);
		if (null == equipItem)
			return;

		if (0 == equipItem.Count)
			return;

		// The flag is set before sending so a second press during the same request does nothing.
		this.IsSendReq = true;
		InventoryNetProxy.SendPacket("REQ_UsePotion", Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, (int)this.type, equipItem.GetTableData.index);
	}
}
