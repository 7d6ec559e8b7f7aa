/*
 * Fills the left side of the raid info panel from one Table_RAID row. It shows the boss element
 * icon, name and texture, plus two wrapping scroll lists of reward items and reward cards built
 * from two Table_MAP_REWARD_ITEM_ICON rows. OnEnter stores and checks these rows. Renewal then
 * configures both lists, whose callbacks fill each visible slot on demand from the stored rows.
 */
using System;
using UnityEngine;

public class RaidDungeonInfoLeft : MonoBehaviour
{
	private Table_RAID TableRaidData = null;

	private Table_MAP_REWARD_ITEM_ICON TableMapRewardItemData = null;
	private Table_MAP_REWARD_ITEM_ICON TableMapRewardCardData = null;
		
    public UISprite SpriteBossElement = null;
	public UITexture TextureBoss = null;
	public UILabel LabelBossName = null;
	public UILabel LabelReward = null;

	public UIScrollView ScrollViewCard = null;
	public UIWrapContent WarpContentCard = null;
	
	public UIScrollView ScrollViewItem = null;
	public UIWrapContent WarpContentItem = null;

	public void OnEnter(Table_RAID raidTable)
	{
		TableRaidData = raidTable;
		// A null raid or a missing reward row hides the whole panel instead of drawing partial
		// data.
		if(TableRaidData == null)
		{
			SetVisible(false);
			return;
		}

		TableMapRewardItemData = TableManager.Get<Table_MAP_REWARD_ITEM_ICON>(TableRaidData.map_Reward_Item_Icon.index);
		if(TableMapRewardItemData == null)
		{
			SetVisible(false);
			Debug.LogError("Table_MAP_REWARD_ITEM_ICON Is Null // Index : " + TableRaidData.map_Reward_Item_Icon.index); 
			return;
		}
		TableMapRewardCardData = TableManager.Get<Table_MAP_REWARD_ITEM_ICON>(TableRaidData.map_Reward_Card_Icon.index);
		if(TableMapRewardCardData == null)
		{
			SetVisible(false);
			Debug.LogError("Table_MAP_REWARD_ITEM_ICON Is Null // Index : " + TableRaidData.map_Reward_Card_Icon.index); 
			return;
		}

		SetVisible(true);
		Renewal();
	}
	public void SetVisible(bool visible)
	{
		// SetActive is called only when the active state would change.
		if(gameObject.activeSelf != visible)
		{
			gameObject.SetActive(visible);
		}
	}

	private void Renewal()
	{
		RenewalBoss();
		RenewalItem();
		RenewalCard();
	}
	private void RenewalBoss()
	{
		SpriteBossElement.spriteName = GetElementSpriteName(TableRaidData.raid_Element);
		LabelBossName.text = TableHelper.GetText(TableRaidData.raid_Monster_Name.index); 
		// The boss texture comes from the icon texture manager under the Mob category, keyed by
		// the raid's boss icon name.
		TextureBoss.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Mob, TableRaidData.raid_Boss_Icon_Name);
		LabelBossName.text = TableHelper.GetText(TableRaidData.raid_Monster_Name.index); 
	}
	private void RenewalItem()
	{
		//Init
		WarpContentItem.minIndex = 0;
        // The count covers the raw list, which realIndex in the callback indexes; null entries are hidden there.
        WarpContentItem.maxIndex = TableMapRewardItemData.reward_Item.Count;
        WarpContentItem.onInitializeItem = OnInitializeItem;
		WarpContentItem.isRestrictWithinPanel = false;
		NGUIUtility.ResetWrapContent(ScrollViewItem, WarpContentItem);
	}
	private void RenewalCard()
	{
		//Init
		WarpContentCard.minIndex = 0;
        WarpContentCard.maxIndex = TableMapRewardCardData.reward_Item.Count;
        WarpContentCard.onInitializeItem = OnInitializeCard;
		WarpContentCard.isRestrictWithinPanel = false;
		NGUIUtility.ResetWrapContent(ScrollViewCard, WarpContentCard);
	}
	private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		// With maxIndex set to Count, realIndex can equal Count. OutOfRange hides that slot, and
		// null entries and rows missing from Table_ITEM_INFO are hidden too.
		if(GameUtility.OutOfRange(realIndex, TableMapRewardItemData.reward_Item) || TableMapRewardItemData.reward_Item[realIndex] == null)
		{
			go.SetActive(false);
			return;
		}
		var itemData = TableManager.Get<Table_ITEM_INFO>(TableMapRewardItemData.reward_Item[realIndex].index);
		if(itemData == null)
		{
			go.SetActive(false);
			return;
		}

		// A missing ItemSlot logs an error and returns without changing the object's active state.
		var itemSlot= go.GetComponent<ItemSlot>();
		if(itemSlot == null)
		{
			Debug.LogError("ItemSlot Is Null");
			return;
		}
		
		go.SetActive(true);
		itemSlot.Init(itemData, ItemSlot.StateMode.Idle);
	}
	private void OnInitializeCard(GameObject go, int wrapIndex, int realIndex)
	{
		if(GameUtility.OutOfRange(realIndex, TableMapRewardCardData.reward_Item) || TableMapRewardCardData.reward_Item[realIndex] == null)
		{ 
			go.SetActive(false);
			return;
		}

		// Card rewards are also read from Table_ITEM_INFO and wrapped in an ItemCard for the
		// CardSlot.
		var cardData = TableManager.Get<Table_ITEM_INFO>(TableMapRewardCardData.reward_Item[realIndex].index);
		if(cardData == null)
		{
			go.SetActive(false);
			return;
		}

		var cardSlot = go.GetComponent<CardSlot>();
		if(cardSlot == null)
		{
			Debug.LogError("ItemSlot Is Null");
			return;
		}

		go.SetActive(true);
		cardSlot.Init(new ItemCard(cardData), CardSlot.StateMode.Idle, true);
	}

    public string GetElementSpriteName(eRAID_ELEMENT element)
	{
		// Only the four listed elements have sprite names, and any other value yields an empty
		// name.
		if(element == eRAID_ELEMENT.FIRE)
		{
			return "card_icon_fire_001";
        }
		else if(element == eRAID_ELEMENT.WATER)
		{
			return "card_icon_water_001";
		}
		else if(element == eRAID_ELEMENT.GROUND)
		{
			return "card_icon_ground_001";
		}
		else if(element == eRAID_ELEMENT.WIND)
		{
			return "card_icon_wind_001";
		}
        return string.Empty;
    }
}
