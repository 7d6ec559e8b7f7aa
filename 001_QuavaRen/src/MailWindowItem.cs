/*
 * Draws one mail row: title, remaining time, a "new" marker and a reward shown in either an icon
 * slot or a card slot. Init stores the RecvMailInfo and renders it. RenewalSlot switches on the
 * reward type to a setter that looks up the matching table row and writes the description through
 * SetDesclabelText. SetDesclabelText adds the count and, for friend mails, wraps the text in a
 * message. OnClickReceive stores the mail on UIManager and sends a reliable request to the server
 * for its item.
 */
using UnityEngine;
using System;

public class MailWindowItem : MonoBehaviour
{
    #region Private Members

    /// <summary>
    /// Set by Init; every render and click method reads it, so Init must run before them.
    /// </summary>
    private RecvMailInfo Info;

    #endregion

    #region Public Members

    public IconSlot IconSlot;
    public CardSlot CardSlot;

    public UISprite SprNew;

    public UILabel LblTitle;
    public UILabel LblDesc;
    public UILabel LblTime;

    #endregion

    #region Public Methods

    public void Init(RecvMailInfo info)
    {
        Info = info;

        RenewalLabel();
        RenewalSlot();

        // The marker is shown only when m_isNew is positive.
        SprNew.gameObject.SetActive(Info.RecvInfo.m_isNew > 0);
    }

    #endregion

    #region Private Methods

    void RenewalLabel()
    {
        LblTitle.text = Info.RecvInfo.m_title;

        // The description colour is reset here, and SetCard may override it later, because
        // RenewalLabel runs before RenewalSlot.
        LblDesc.color = new Color32(229, 229, 229, 255);

        LblTime.text = UIUtility.GetTimeName(Info.RemainTime, TimeFlag.Day | TimeFlag.Hour | TimeFlag.Minute);

        // The time label uses a darker grey above 86400 and a lighter shade at or below it.
        if (Info.RemainTime > 86400)
        {
            LblTime.color = new Color(0.89f, 0.89f, 0.89f);
        }
        else
        {
            LblTime.color = new Color(0.97f, 0.97f, 0.97f);
        }
    }

    void RenewalSlot()
    {
        // Only an EQUIP_ITEM whose table row is a card uses CardSlot; every other reward uses
        // IconSlot.
        bool itemSlot = IsItemSlot();

        this.IconSlot.gameObject.SetActive(  itemSlot);
        this.CardSlot.gameObject.SetActive(!itemSlot);

        // Types without a case leave the description and the slot contents unset.
        switch ((ePRODUCT_TYPE)Info.RecvInfo.m_itemType)
        {
            case ePRODUCT_TYPE.POINT_ITEM:
                SetGoods();
                break;
            case ePRODUCT_TYPE.EQUIP_ITEM:
                SetItem();
                break;
            case ePRODUCT_TYPE.PACKAGE_ITEM:
                SetPackage();
                break;
            case ePRODUCT_TYPE.COSTUME:
                SetCostum();
                break;
            case ePRODUCT_TYPE.ITEM_GACHA:
            case ePRODUCT_TYPE.ITEM_GACHA_GROUP:
                SetItemGacha();
                break;
            case ePRODUCT_TYPE.CARD_GACHA_ITEM:
            case ePRODUCT_TYPE.CARD_GACHA_ITEM_GROUP:
                SetCardGacha();
                break;
        }
    }

    void SetGoods()
    {
        // A missing row is logged and the description is left unset.
        Table_ITEM_POINT data = TableManager.Get<Table_ITEM_POINT>((int)Info.RecvInfo.m_item);
        if (data == null)
        {
            Debug.LogError("Table_ITEM_POINT Is Null // Index : " + (int)Info.RecvInfo.m_item);
            return;
        }

        // Shown total is mail count times the value per item; for example, 3 × 500 gives 1500.
        int count = Info.RecvInfo.m_count * data.point_Value;

        // Point types without a case, such as PVP_KEY, draw nothing.
        switch (data.point_Type)
        {
            case ePOINT_TYPE.GOLD:
                // forceCount makes the amount appear even when it is 1.
                SetDesclabelText(TableHelper.GetText(20001), count, true);
                this.IconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(count, true));
                break;

            case  ePOINT_TYPE.CASH:
                SetDesclabelText(TableHelper.GetText(20002), count, true);
                this.IconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(count, true));
                break;

            case ePOINT_TYPE.ACTION_POINT:
                SetDesclabelText(TableHelper.GetText(20000), count, true);
                this.IconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(count, true));
                break;

            case ePOINT_TYPE.PVP_RP:
                SetDesclabelText(TableHelper.GetText(20003), count, true);
                this.IconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(count, true));
                break;
        }
    }

    private void SetItem()
    {
        Table_ITEM_INFO data = TableManager.Get<Table_ITEM_INFO>((int)Info.RecvInfo.m_item);
        if (data == null)
        {
            Debug.LogError("Table_ITEM_INFO Is Null // Index : " + (int)Info.RecvInfo.m_item);
            return;
        }

        // Card-type items go to the card slot, matching IsItemSlot.
        if (data.main_Type == eITEM_MAIN_TYPE.CARD)
        {
            SetCard(data);
        }
        else
        {
            SetEquipItem(data);
        }

        // The count appears only when it is above 1.
        SetDesclabelText(TableHelper.GetItemText(data.name_String.index), Info.RecvInfo.m_count);
    }

    void SetEquipItem(Table_ITEM_INFO data)
    {
        IconSlotInfo info = IconSlotInfo.GetItemInfo(data, Info.RecvInfo.m_count, true);

        this.IconSlot.SetIconSlot(info);
    }

    void SetCard(Table_ITEM_INFO data)
    {
        // Rarity picks the description colour; unlisted rarities get the default grey.
        switch (data.rarity)
        {
            case eRARITY.UNCOMMON:
                LblDesc.color = new Color32(143, 196, 75,  255);
                break;

            case eRARITY.RARE:
                LblDesc.color = new Color32( 95, 195, 244, 255);
                break;

            case eRARITY.ULTRA_RARE:
                LblDesc.color = new Color32(221, 96, 255,  255);
                break;

            case eRARITY.TRANS:
                LblDesc.color = new Color32(224, 53, 37,   255);
                break;

            case eRARITY.LEGEND:
                LblDesc.color = new Color32(227, 172, 50,  255);
                break;

            default:
                LblDesc.color = new Color32(229, 229, 229, 255);
                break;
        }

        this.CardSlot.InitFromTable(data, global::CardSlot.StateMode.Idle, true);
    }

    void SetPackage()
    {
        Table_ITEM_PACKAGE data = TableManager.Get<Table_ITEM_PACKAGE>((int)Info.RecvInfo.m_item);
        if (data == null)
        {
            Debug.LogError("Table_ITEM_PACKAGE Is Null // Index : " + (int)Info.RecvInfo.m_item);
            return;
        }
        SetDesclabelText(TableHelper.GetItemText(data.item_Package_Name.index), Info.RecvInfo.m_count);

        // Package, costume and item gacha icons share the Etc background and show the mail count.
        IconSlotInfo param = new IconSlotInfo(IconTexCategory.Item, data.icon_Name, string.Empty, IconBackgroundType.Etc, Info.RecvInfo.m_count, false);
        this.IconSlot.SetIconSlot(param);
    }

    void SetCostum()
    {
        Table_ITEM_COSTUME data = TableManager.Get<Table_ITEM_COSTUME>((int)Info.RecvInfo.m_item);
        if (data == null)
        {
            Debug.LogError("Table_ITEM_COSTUME Is Null // Index : " + (int)Info.RecvInfo.m_item);
            return;
        }
        SetDesclabelText(TableHelper.GetItemText(data.item_Costume_Name.index), Info.RecvInfo.m_count);

        IconSlotInfo param = new IconSlotInfo(IconTexCategory.Item, data.icon_Name, string.Empty, IconBackgroundType.Etc, Info.RecvInfo.m_count, false);
        this.IconSlot.SetIconSlot(param);
    }

    void SetItemGacha()
    {
        Table_ITEM_GACHA_INFO data = TableManager.Get<Table_ITEM_GACHA_INFO>((int)Info.RecvInfo.m_item);
        if (data == null)
        {
            Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + (int)Info.RecvInfo.m_item);
            return;
        }
        SetDesclabelText(TableHelper.GetItemText(data.item_Gacha_Name.index), Info.RecvInfo.m_count);

        IconSlotInfo param = new IconSlotInfo(IconTexCategory.Item, data.icon_Name, string.Empty, IconBackgroundType.Etc, Info.RecvInfo.m_count, false);
        this.IconSlot.SetIconSlot(param);
    }

    void SetCardGacha()
    {
        Table_ITEM_CARD_GACHA_INFO data = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>((int)Info.RecvInfo.m_item);
        if (data == null)
        {
            Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + (int)Info.RecvInfo.m_item);
            return;
        }
        SetDesclabelText(TableHelper.GetItemText(data.item_Card_Gacha_Name.index), Info.RecvInfo.m_count);

        // Card gacha rewards still use IconSlot, because IsItemSlot returns true for every
        // non-equip type.
        IconSlotInfo param = IconSlotInfo.GetCardInfo(data, Info.RecvInfo.m_count, string.Empty, true);

        this.IconSlot.SetIconSlot(param);
    }

    void SetDesclabelText(string str, int count, bool forceCount = false)
    {
        string itemName = string.Empty;

        // For example, a count of 1200 gives "1,200 " followed by the name; a count of 1 without
        // forceCount gives the name alone.
        if (forceCount || count > 1)
        {
            itemName = string.Format("{0:n0} {1}", count, str);
        }
        else
        {
            itemName = str;
        }

        ConvertFriendDesclableText(ref itemName);

        LblDesc.text = itemName;
    }

	void ConvertFriendDesclableText (ref string itemName)
	{
		if (string.IsNullOrEmpty (Info.RecvInfo.m_text))
			return;

		// m_text is split on '|', and the code continues only when the result has at least two
		// parts.
		string[] strTexts = Info.RecvInfo.m_text.Split ('|');
		if(GameUtility.OutOfRange(1,strTexts)==true)
			return;
			
		// Contains is a substring match on the first part; on a match, the second part and the
		// item text are inserted into text 58014.
		if (strTexts [0].Contains (((int)eMAILMSGTYPE.FRIEND_ASK_COMPLETE).ToString ())) {
			itemName = string.Format(TableHelper.GetText(58014),strTexts[1],itemName);
		} 
	}

    /// <summary>
    /// Returns false only for an EQUIP_ITEM whose table row is a card; a missing row counts as an
    /// item slot.
    /// </summary>
    public bool IsItemSlot()
    {
        if (Info.RecvInfo.m_itemType == (int)ePRODUCT_TYPE.EQUIP_ITEM)
        {
            Table_ITEM_INFO data = TableManager.Get<Table_ITEM_INFO>((int)Info.RecvInfo.m_item);

            if (data == null) return true;

            if (data.main_Type == eITEM_MAIN_TYPE.CARD)
            {
                return false;
            }
        }

        return true;
    }

    #endregion

    #region UI Event Methods

    public void OnClickReceive()
    {
		UIManager.getinstance.mailInfo = Info.RecvInfo;

        // Sends the account index, player index and mail id to the server host with reliable
        // delivery.
        NetworkManager.Instance.Battle.Proxy.REQ_GetMailItem(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 
            Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, Info.RecvInfo.m_mailId);
    }

    #endregion
}
