/*
 * Fills a quest list item from plain values: the title, info text with a clamped count, a reward
 * icon and count, and completion marks. Init resets the item through DefaultSetting before
 * applying new state, so a reused item does not keep a previous quest's dim sprite or completed
 * label. Choice shows the selection sprite when the item's Index matches. ButtonClick sends that
 * Index as OnClickChoiceQuestItem.
 */
using UnityEngine;
using System;
using System.Text;

public class QuestItemScript : UIListItem
{
	/// <summary>
	/// Positions in labelText, so the array must hold at least four labels in this order.
	/// </summary>
	private enum TEXT
	{
		Title,
		TitleComplete,
		Info,
		RewardCompleteText
	};

	public UILabel[] labelText;
	public UISprite sprBg;
	public UISprite sprSelect;
	public UITexture TextureIcon;
	public UILabel labelRewardCnt;
	public UISprite sprDim;
	public UISprite sprRewardComplete;

	private QuavaRen.UserQuestState state = QuavaRen.UserQuestState.DISABLE;

	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
	void Awake()
	{
		// The rewarded caption is fixed, so it is set once at Awake rather than on each Init.
		labelText[(int)TEXT.RewardCompleteText].text = TableHelper.GetText(59007);
	}

	//------------------------------------------------------------------------------
	// Private
	//------------------------------------------------------------------------------
	void DefaultSetting()
	{
		sprDim.gameObject.SetActive(false);
		labelText[(int)TEXT.TitleComplete].text = string.Empty;
		labelText[(int)TEXT.Title].transform.localPosition = Vector3.zero;
		state = QuavaRen.UserQuestState.DISABLE;
	}

	//------------------------------------------------------------------------------
	// Public
	//------------------------------------------------------------------------------
	public void Init(QuavaRen.UserQuestState curState, string titleText, string infoText,
		int curQuestCnt, int maxQuestCnt, eREWARD_TYPE rewardType, Table_Code rewardCodeName, int rewardCnt)
	{
		DefaultSetting();
		state = curState;
		labelText[(int)TEXT.Title].text = titleText;
		StringBuilder sb = new StringBuilder();
		// The shown count is clamped to the max, so info text "Kill" with count 7 of 5 displays as
		// "Kill(5/5)".
		labelText[(int)TEXT.Info].text = sb.Append(infoText).Append("(").Append
			(Mathf.Min(curQuestCnt, maxQuestCnt)).Append("/").Append(maxQuestCnt).Append(")").ToString();

		// The completed label starts at the title's printed width, so it sits right after the
		// title text.
		labelText[(int)TEXT.TitleComplete].transform.localPosition = Vector3.right * labelText[(int)TEXT.Title].printedSize.x;
		// A null texture, from a missing table row or an unlisted reward type, is assigned as it
		// is.
		TextureIcon.mainTexture = GetTextureIcon(rewardType, rewardCodeName);
		labelRewardCnt.text = rewardCnt.ToString();

		StringBuilder sb2 = new StringBuilder();
		sb2.Append("(").Append(TableHelper.GetText(58007)).Append(")");
		// REWARDED shows the dim sprite and the completed caption, DONE shows only the caption,
		// and other states keep the defaults from DefaultSetting.
		if (state == QuavaRen.UserQuestState.REWARDED)
		{
			sprDim.gameObject.SetActive(true);
			labelText[(int)TEXT.TitleComplete].text = sb2.ToString();
		}
		else if (state == QuavaRen.UserQuestState.DONE)
		{
			labelText[(int)TEXT.TitleComplete].text = sb2.ToString();
		}
	}

	public void Choice(int selectNum)
	{
		// Index is inherited from UIListItem.
		sprSelect.gameObject.SetActive(Index == selectNum);
	}

	//------------------------------------------------------------------------------
	// UIEvent
	//------------------------------------------------------------------------------
	public void ButtonClick()
	{
		UIStateManager.SendEventMessage("OnClickChoiceQuestItem", Index);
	}

	//------------------------------------------------------------------------------
	// Get
	//------------------------------------------------------------------------------
	public Texture GetTextureIcon(eREWARD_TYPE rewardType, Table_Code rewardCodeName)
	{
		// Currency rewards use fixed goods textures. Item and gacha rewards look up their table
		// row by codename index and return null after logging when the row is missing. Item
		// rewards use the small icon name, while gacha rewards use the plain icon name. An
		// unlisted reward type also returns null.
		Texture icon = null;
		switch (rewardType)
		{
			case eREWARD_TYPE.GOLD:
				icon = IconTextureManager.Instance.GetTexture(IconTexGoodsType.Gold);
				break;
			case eREWARD_TYPE.CASH:
				icon = IconTextureManager.Instance.GetTexture(IconTexGoodsType.Jem);
				break;
			case eREWARD_TYPE.ACTION_POINT:
				icon = IconTextureManager.Instance.GetTexture(IconTexGoodsType.ActionPt);
				break;
			case eREWARD_TYPE.RANK_POINT:
				icon = IconTextureManager.Instance.GetTexture(IconTexGoodsType.RankPt);
				break;
			case eREWARD_TYPE.ITEM:
				{
					Table_ITEM_INFO tableItemInfo = TableManager.Get<Table_ITEM_INFO>(rewardCodeName.index);
					if (tableItemInfo == null)
					{
						Debug.LogError("Table_ITEM_INFO Is Null // Index : " + rewardCodeName.index);
						return null;
					}
					icon = IconTextureManager.Instance.GetTexture(IconTexCategory.Item, tableItemInfo.icon_Name_S);
				}
				break;
			case eREWARD_TYPE.ITEM_GACHA:
				{
					Table_ITEM_GACHA_INFO tableItemGachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(rewardCodeName.index);
					if (tableItemGachaInfo == null)
					{
						Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + rewardCodeName.index);
						return null;
					}
					icon = IconTextureManager.Instance.GetTexture(IconTexCategory.Item, tableItemGachaInfo.icon_Name);
				}
				break;
			case eREWARD_TYPE.CARD_GACHA:
				{
					Table_ITEM_CARD_GACHA_INFO tableItemCardGachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(rewardCodeName.index);
					if (tableItemCardGachaInfo == null)
					{
						Debug.LogError("Table_ITEM_CARD_GACHA_INFO Is Null // Index : " + rewardCodeName.index);
						return null;
					}
					icon = IconTextureManager.Instance.GetTexture(IconTexCategory.Item, tableItemCardGachaInfo.icon_Name);
				}
				break;
		}
		return icon;
	}
}
