/*
 * Shows one rolling notice. Its text is built from the hero name, source, card rarity and item
 * name, the background is sized to fit, and the panel fades in, holds and fades out. IsShow stays
 * true from fade-in to the end, and onEnd then lets a manager show the next notice. Clicking the
 * hero or card link opens friend details or a card description.
 */
using System;
using DG.Tweening;
using QuavaRen;
using UnityEngine;

public class RollingNotice : MonoBehaviour
{
	private CRollingNotice RollingNoticeData;

	public Method.FunctionVoid onEnd;

	public UIPanel Panel;

	public UILabel LabelContent;

	public UISprite SpriteBg;

	public bool IsShow;

	public float ViewDuration = 2f;

	public float FadeInDuration = 0.2f;

	public float FadeOutDuration = 0.2f;

	public void OnEnter(CRollingNotice rollingNotice)
	{
		RollingNoticeData = rollingNotice;
		Panel.alpha = 0f;
		LabelContent.text = GetText(rollingNotice);
		// ResizeFreely lets the label take its text's width. The label is then moved left by that
		// width and the background made 24 wider: width 300 puts the label at x -300 with a
		// 324-wide background.
		LabelContent.overflowMethod = UILabel.Overflow.ResizeFreely;
		LabelContent.cachedTransform.localPosition = Vector3.left * LabelContent.width;
		SpriteBg.SetDimensions(LabelContent.width + 24, SpriteBg.height);
		FadeIn();
	}

	private void FadeIn()
	{
		IsShow = true;
		// With the default values the notice fades in over 0.2 s, stays for 2 s and fades out over
		// 0.2 s, about 2.4 s in all.
		DOTween.To(() => Panel.alpha, delegate(float alpha)
		{
			Panel.alpha = alpha;
		}, 1f, FadeInDuration).OnComplete(FadeOut);
	}

	private void FadeOut()
	{
		DOTween.To(() => Panel.alpha, delegate(float alpha)
		{
			Panel.alpha = alpha;
		}, 0f, FadeOutDuration).SetDelay(ViewDuration).OnComplete(OnEnd);
	}

	private void OnEnd()
	{
		IsShow = false;
		if (onEnd != null)
		{
			onEnd();
		}
	}

	private string GetText(CRollingNotice rollingNotice)
	{
		ItemCard itemCard = new ItemCard(rollingNotice.m_cardinfo);
		if (itemCard == null)
		{
			return string.Empty;
		}
		string itemText = TableHelper.GetItemText(itemCard.GetTableData.name_String.index);
		string cardRarityText = CardUtil.GetCardRarityText(itemCard.CardRarity);
		Color cardRarityColor = CardUtil.GetCardRarityColor(itemCard.CardRarity);
		string rarityColorCode = NGUIText.EncodeColor(cardRarityColor);
		// The text uses NGUI markup: colour tags, [-] to restore the previous colour, and url tags
		// hero and card, which OnContentLabelClick looks for; the card part takes the colour of
		// its rarity.
		return string.Format("[e9b04c][url=hero]{0}[/url] [F8E7CCFF]님께서 [e9b04c]{1} [-]를 통해 [" + rarityColorCode + "][url=card]{2} 등급의 {3}[/url] [-]를 획득 하셨습니다.", rollingNotice.m_heroname, GetRollingFromName(rollingNotice.m_fromcode), cardRarityText, itemText);
	}

	private string GetRollingFromName(int fromCode)
	{
		switch ((eROLLING_NOTICE_FROM)fromCode)
		{
		case eROLLING_NOTICE_FROM.SHOP:
			return "상점가차";
		case eROLLING_NOTICE_FROM.GACHA:
			return "가차";
		case eROLLING_NOTICE_FROM.GACHA_GROUP:
			return "가차 그룹";
		case eROLLING_NOTICE_FROM.EVENT:
			return "이벤트";
		case eROLLING_NOTICE_FROM.MISSION:
			return "미션";
		case eROLLING_NOTICE_FROM.EVOLUTION:
			return "진화";
		case eROLLING_NOTICE_FROM.EXTRACT:
			return "추출";
		case eROLLING_NOTICE_FROM.PREMIUM:
			return "프리미엄 일일 보상";
		case eROLLING_NOTICE_FROM.PREMIUM_FREEGACHA:
			return "프리미엄 무료카드 가차";
		case eROLLING_NOTICE_FROM.PVPREWARD:
			return "PVP 보상";
		case eROLLING_NOTICE_FROM.QUEST:
			return "퀘스트";
		// Codes outside the listed values get the same text as GACHA.
		default:
			return "가차";
		}
	}

	public void OnContentLabelClick()
	{
		if (RollingNoticeData != null)
		{
			string urlAtPosition = LabelContent.GetUrlAtPosition(UICamera.lastWorldPosition);
			if (!string.IsNullOrEmpty(urlAtPosition))
			{
				if (urlAtPosition.Contains("hero"))
				{
					// Clicking your own hero name closes the friend explorer. For another hero it
					// opens only when it isn't already showing that hero at this label.
					if (Singleton<VData>.Instance.Player.index == RollingNoticeData.m_heroindex)
					{
						UIStateManager.SendEventMessage("CloseFriendExplore");
					}
					else if (!FriendExplorePopup.FriendExploreInfo.Equals(RollingNoticeData.m_heroindex, LabelContent.cachedTransform))
					{
						UIStateManager.SendEventMessage("OpenFriendExplore", new FriendExploreInfo(RollingNoticeData.m_heroindex, RollingNoticeData.m_heroname, FriendExploreOpenType.Label, LabelContent.cachedTransform, new Vector3(100f, 10f, 0f)));
					}
				}
				else if (urlAtPosition.Contains("card"))
				{
					UIStateManager.SendEventMessage("OpenCardDesciptionPopup", CardDescPopupAppear.RollingNotice, new ItemCard(RollingNoticeData.m_cardinfo));
				}
			}
		}
	}
}
