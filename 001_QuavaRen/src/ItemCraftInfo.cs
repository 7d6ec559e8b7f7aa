/*
 * Fills one craft-recipe panel from a Table_ITEM_CRAFT row and enables its craft button only when
 * the player can afford the recipe. Init stores the row, reparents the object and calls
 * SetCraftBtn. SetCraftBtn shows the result item and lists the material icons with their required
 * counts. It checks each count against inventory totals and the required currency against the
 * player's balance, and colors each shortfall red. IsCraftItem collects those checks and drives
 * both the disabled overlay and the button's collider. Clicking sends the row as an
 * "OnClickCraftBtn" event.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemCraftInfo : MonoBehaviour
{
    public GameObject ItemInfoObj;
    public GameObject ElementInfoObj;
    public ItemSlot ItemSlot;
    public UISprite Spr_Price;
    public UISprite Spr_Btn;
    public UISprite Spr_BtnOff;
    public UITexture[] Tex_ItemMaterial;
    public UITexture Tex_ElementMaterial1;
    public UILabel Lb_Title;
    public UILabel Lb_Desc;
    public UILabel Lb_Gold;
    public UILabel Lb_CraftBtn;
    public UILabel[] Lb_ItemMaterial;
    public UILabel Lb_ElementMaterial;
    public UIWidget WidgetPrice;
    [HideInInspector]
    public Table_ITEM_CRAFT TableItemCraft;
    /// <summary>
    /// Starts true on each SetCraftBtn call and is cleared by any material or point check that
    /// fails.
    /// </summary>
    private bool IsCraftItem;
    /// <summary>
    /// Text color for any count the player cannot meet; counts that are met use the color built at
    /// the top of SetCraftBtn.
    /// </summary>
    private Color RedColor = new Color(0.87f, 0.082f, 0.251f);
    
    public void Init(Table_ITEM_CRAFT tableItemCraft, Transform parent)
    {
        this.TableItemCraft = tableItemCraft;
        base.gameObject.transform.parent = parent;
        base.gameObject.transform.localScale = Vector3.one;
        this.SetCraftBtn();
        this.SetItemBG();
    }

    public void SetCraftBtn()
    {
        // Reset before the checks, so a refresh after the inventory changes can re-enable the
        // button.
        this.IsCraftItem = true;
        Color color = GameUtility.GetColor(0xf8, 0xe7, 0xcc, 0xff);
        // Without a row or a result codename, nothing on the panel is updated, including the
        // button state.
        if ((this.TableItemCraft != null) && (this.TableItemCraft.result_Item_Info_Codename != null))
        {
            Table_ITEM_INFO resultItemInfo = TableManager.Get<Table_ITEM_INFO>(this.TableItemCraft.result_Item_Info_Codename.index);
            this.ItemSlot.Init(resultItemInfo, global::ItemSlot.StateMode.Idle);
            if (resultItemInfo.name_String != null)
            {
                this.Lb_Title.text = TableHelper.GetItemText(resultItemInfo.name_String.index);
            }
            if (resultItemInfo.description_String != null)
            {
                this.Lb_Desc.text = TableHelper.GetItemText(resultItemInfo.description_String.index);
            }
            // ITEM recipes use the list of material slots. Any other craft type uses the single
            // element slot, filled from the first list entry only.
            if (this.TableItemCraft.craft_Type == eCRAFT_TYPE.ITEM)
            {
                this.ItemInfoObj.SetActive(true);
                this.ElementInfoObj.SetActive(false);
                // Tex_ItemMaterial and Lb_ItemMaterial are indexed by the same i as the recipe
                // list, so each array needs at least as many entries as the list. Null entries, or
                // entries without a codename, clear their slot.
                for (int i = 0; i < this.TableItemCraft.need_Item_List.Count; i++)
                {
                    if ((this.TableItemCraft.need_Item_List[i] != null) && (this.TableItemCraft.need_Item_List[i].need_Item_Codename != null))
                    {
                        bool hasEnoughItem = true;
                        Table_NEED_ITEM needIteminfo = this.TableItemCraft.need_Item_List[i];
                        this.Tex_ItemMaterial[i].mainTexture = this.GetMaterialTextue(needIteminfo.need_Item_Codename.index);
                        this.Lb_ItemMaterial[i].text = Mathf.Max(0, needIteminfo.need_Item_Count).ToString();
                        // A required count of 0 or less is never a shortfall. For example, needing
                        // 3 while holding 2 in total turns this slot red and disables crafting.
                        if ((needIteminfo.need_Item_Count > 0) && (needIteminfo.need_Item_Count > this.GetHaveItemCount(needIteminfo.need_Item_Codename.index)))
                        {
                            hasEnoughItem = false;
                            this.IsCraftItem = false;
                        }
                        this.Lb_ItemMaterial[i].color = !hasEnoughItem ? this.RedColor : color;
                    }
                    else
                    {
                        this.Tex_ItemMaterial[i].mainTexture = null;
                        this.Lb_ItemMaterial[i].text = string.Empty;
                    }
                }
            }
            else
            {
                this.ItemInfoObj.SetActive(false);
                this.ElementInfoObj.SetActive(true);
                // Only need_Item_List[0] is read here, so this branch expects the list to hold at
                // least one entry with a codename.
                int needCount = this.TableItemCraft.need_Item_List[0].need_Item_Count;
                Table_ITEM_INFO materialItemInfo = TableManager.Get<Table_ITEM_INFO>(this.TableItemCraft.need_Item_List[0].need_Item_Codename.index);
                this.Tex_ElementMaterial1.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, materialItemInfo.icon_Name_S);
                this.Lb_ElementMaterial.text = Mathf.Max(0, needCount).ToString();
                if ((needCount > 0) && (needCount > this.GetHaveItemCount(this.TableItemCraft.need_Item_List[0].need_Item_Codename.index)))
                {
                    this.IsCraftItem = false;
                }
                // At this point IsCraftItem can only have been lowered by the check above, so it
                // also serves as this label's shortfall flag.
                this.Lb_ElementMaterial.color = !this.IsCraftItem ? this.RedColor : color;
            }
            // GetMyPoint returns 0 for a point type it does not handle, so any positive price in
            // such a type fails this check.
            bool hasEnoughPoint = this.GetMyPoint(this.TableItemCraft) >= this.TableItemCraft.need_Point_Count;
            if (!hasEnoughPoint)
            {
                this.IsCraftItem = false;
            }
            if (this.Lb_Gold)
            {
                // The "n0" format adds group separators and no decimals; for example, 12500 shows
                // as 12,500 in an English culture.
                this.Lb_Gold.text = this.TableItemCraft.need_Point_Count.ToString("n0");
                this.Lb_Gold.color = !hasEnoughPoint ? this.RedColor : color;
            }
            // Picks the currency icon and its pixel size by point type; a type not listed here
            // leaves the sprite unchanged.
            switch (this.TableItemCraft.need_Point_Type)
            {
                case ePOINT_TYPE.GOLD:
                    this.Spr_Price.spriteName = "icon_gold_001";
                    this.Spr_Price.SetDimensions(0x22, 0x24);
                    break;

                case ePOINT_TYPE.CASH:
                    this.Spr_Price.spriteName = "icon_jam_002";
                    this.Spr_Price.SetDimensions(40, 0x2b);
                    break;

                case ePOINT_TYPE.ACTION_POINT:
                    this.Spr_Price.spriteName = "icon_key_001";
                    this.Spr_Price.SetDimensions(0x22, 40);
                    break;

                case ePOINT_TYPE.PVP_KEY:
                    this.Spr_Price.spriteName = "pvpkey";
                    this.Spr_Price.SetDimensions(0x2c, 0x29);
                    break;

                case ePOINT_TYPE.PVP_RP:
                    this.Spr_Price.spriteName = "icon_pvppoint_001";
                    this.Spr_Price.SetDimensions(0x2c, 0x22);
                    break;
            }
            // The off overlay covers the button when crafting is blocked, and disabling the
            // collider stops clicks from reaching OnClickCraftBtn.
            this.Spr_BtnOff.gameObject.SetActive(!this.IsCraftItem);
            BoxCollider collider = this.Spr_Btn.GetComponent<BoxCollider>();
            if (collider != null)
            {
                collider.enabled = this.IsCraftItem;
            }
        }
    }

    /// <summary>
    /// Maps the recipe's point type to the matching balance in VData; gold and rank points are cast
    /// to int.
    /// </summary>
    private int GetMyPoint(Table_ITEM_CRAFT data)
    {
        if (data.need_Point_Type == ePOINT_TYPE.GOLD)
        {
            return (int) Singleton<VData>.Instance.UserData.gold;
        }
        if (data.need_Point_Type == ePOINT_TYPE.CASH)
        {
            return Singleton<VData>.Instance.UserData.gem;
        }
        if (data.need_Point_Type == ePOINT_TYPE.ACTION_POINT)
        {
            return Singleton<VData>.Instance.Player.actionPoint;
        }
        if (data.need_Point_Type == ePOINT_TYPE.PVP_KEY)
        {
            return Singleton<VData>.Instance.PvP.PvPEnterPoint;
        }
        if (data.need_Point_Type == ePOINT_TYPE.PVP_RP)
        {
            return (int) Singleton<VData>.Instance.Player.PvPRankPoint;
        }
        return 0;
    }

    /// <summary>
    /// Looks up the result item again and re-initialises ItemSlot with it in the Idle state,
    /// skipping the call when the lookup finds nothing.
    /// </summary>
    private void SetItemBG()
    {
        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(this.TableItemCraft.result_Item_Info_Codename.index);
        if (itemInfo != null)
        {
            bool isRaidBox = false;
            List<Table_ITEM_SET> itemSetInfo = TableHelper.GetSetCodes(itemInfo.index);
            if ((itemSetInfo != null) && (itemSetInfo.Count > 0))
            {
                isRaidBox = true;
            }
            this.ItemSlot.Init(itemInfo, global::ItemSlot.StateMode.Idle);
        }
    }

    private Texture GetMaterialTextue(int index)
    {
        Table_ITEM_INFO iteminfo = TableManager.Get<Table_ITEM_INFO>(index);
        return MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, iteminfo.icon_Name_S);
    }

    /// <summary>
    /// Total quantity held for this template across the inventory, as summed by the inventory
    /// manager.
    /// </summary>
    private int GetHaveItemCount(int itemIndex)
    {
        return Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(itemIndex);
    }

    public void OnClickCraftBtn()
    {
        UIStateManager.SendEventMessage("OnClickCraftBtn", new object[] { this.TableItemCraft });
    }
}
