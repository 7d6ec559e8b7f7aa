/*
 * Handles the reply to claiming one mail. On success it shows a single acquisition effect chosen
 * by priority. It then copies the server's gem, gold, action point and PvP rank point totals into
 * local data, applies changed items and equipped potions, and removes the claimed mail from the
 * mail UI. An inventory-full result names whichever inventory lacks space; other results go to the
 * network error handler.
 */
using Nettention.Proud;
using QuavaRen;
using System;
using System.Collections.Generic;
using UnityEngine;

public class Battle_GetMailItem : Battle_Base
{
	[PacketCommand]
	private bool RES_GetMailItem(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, MailItemResult result, CGetMailInfo getmailInfo)
	{
		switch (result)
		{
			case MailItemResult.OK:
				// Only the first matching branch shows an effect. The order is gacha choices,
				// cards, plain items, a package, then each currency whose new total differs from
				// the local one.
				if (getmailInfo.m_itemGachaChoiceList.Count > 0)
				{
					UIStateManager.SendEventMessage("OpenItemOpenEffect", getmailInfo.m_itemGachaChoiceList, getmailInfo.m_gachaid);
				}
                // 카드 Mail 수령 보상 처리
				else if (getmailInfo.m_cardList.Count > 0)
				{
                    // Cards are added to the card inventory here, and the effect is given the
                    // items that AddInvenCardList returns.
                    List<ItemCard> outItems = Singleton<VData>.Instance.AvatarInvenMng.AddInvenCardList(eINVENTORY.INVEN_CARD, getmailInfo.m_cardList);
                    UIStateManager.SendEventMessage("OpenCardOpenEffect", outItems);
                }
                else if (getmailInfo.m_mailI_itemList.Count > 0)
                {
					List<CItemInfo> itemList = getmailInfo.m_mailI_itemList;

                    if (!GameUtility.IsNullOrEmpty(itemList))
					{
						Table_ITEM_INFO info = TableManager.Get<Table_ITEM_INFO>(itemList[0].m_templateID);
						
						if (info != null)
						{
							// Only the first item's template and count are shown.
							AcquireEffectUtil.ShowAcquireItemEffect(info, itemList[0].m_count, TableHelper.GetText(60033), 99800);
						}
					}
				}
				else if (getmailInfo.m_package_id > 0)
				{
					AcquireEffectUtil.ShowAcquirePackageEffect(getmailInfo.m_package_id, TableHelper.GetText(60033), 99800);
				}
				else if (getmailInfo.m_cash != Singleton<VData>.Instance.UserData.gem)
				{
					AcquireEffectUtil.ShowAcquireCashEffect(Mathf.FloorToInt(getmailInfo.m_cash - Singleton<VData>.Instance.UserData.gem), TableHelper.GetText(60033), 99800);
				}
				else if (getmailInfo.m_gold != Singleton<VData>.Instance.UserData.gold)
				{
					AcquireEffectUtil.ShowAcquireGoldEffect(Mathf.FloorToInt(getmailInfo.m_gold - Singleton<VData>.Instance.UserData.gold), TableHelper.GetText(60033), 99800);
				}
				else if (getmailInfo.m_action_point != Singleton<VData>.Instance.Player.actionPoint)
				{
					AcquireEffectUtil.ShowAcquireActionPointEffect(Mathf.FloorToInt(getmailInfo.m_action_point - Singleton<VData>.Instance.Player.actionPoint), TableHelper.GetText(60033), 99800);
				}
				// 팀매치 포인트
				else if(getmailInfo.m_pvp_ranking_point != Singleton<VData>.Instance.Player.PvPRankPoint)
				{
					AcquireEffectUtil.ShowAcquirePVPRankingpointEffect(Mathf.FloorToInt(getmailInfo.m_pvp_ranking_point - Singleton<VData>.Instance.Player.PvPRankPoint), TableHelper.GetText(60033), 99800);
				}
				else
				{
					Debug.LogError("RES_GetMailItem - Exception");
				}

				// These setters run after the effect chain because the chain compares against the
				// old local values. If they ran earlier, every currency branch would see no
				// change.
				Singleton<VData>.Instance.UserData.setGem(getmailInfo.m_cash);
				Singleton<VData>.Instance.UserData.setGold(getmailInfo.m_gold);
				Singleton<VData>.Instance.Player.SetActionPointData(getmailInfo.m_action_point, Singleton<VData>.Instance.Player.actionPointChargeSec);
				Singleton<VData>.Instance.Player.SetPvPRankPoint(getmailInfo.m_pvp_ranking_point);
				UIStateManager.SendEventMessage("UpdateGoodsText");

				if (getmailInfo.m_itemList.Count > 0)
				{
					Singleton<VData>.Instance.AvatarInvenMng.UpdateItemChangeList(eINVENTORY.INVEN_ITEM, getmailInfo.m_itemList);
				}

				if (getmailInfo.m_equipPotion.Count > 0)
				{
					List<CItemInfo> equipPotionList = getmailInfo.m_equipPotion;
					for (int i = 0; i < equipPotionList.Count; ++i)
					{
						if (equipPotionList[i] == null)
							continue;
						// For equipped potions, m_index holds the equip slot and is cast to
						// eEQUIP_SLOT.
						Singleton<VData>.Instance.AvatarInvenMng.SetEquipItem((eEQUIP_SLOT)equipPotionList[i].m_index, equipPotionList[i]);
					}
				}

				// The mail that is open in the UI is removed from the list, and then the reference
				// is cleared.
				if (UIManager.getinstance.mailInfo != null)
				{
					UIStateManager.SendEventMessage("RemoveReceivedMail", UIManager.getinstance.mailInfo);
					UIManager.getinstance.mailInfo = null;
				}
				break;

            case MailItemResult.INVENTORY_FULL:
				// Item inventory space is checked first, then card inventory space. If both have
				// room, a generic message with the result name is shown.
				if (!Singleton<VData>.Instance.AvatarInvenMng.IsRemainEmptySpace(eINVENTORY.INVEN_ITEM))
				{
					UIManager.getinstance.AlertPopupState(TableHelper.GetText(50165), AlertPopupScript.BUTTONTYPE.OK, null);
				}
				else if (!Singleton<VData>.Instance.AvatarInvenMng.IsRemainEmptySpace(eINVENTORY.INVEN_CARD))
				{
					UIManager.getinstance.AlertPopupState(TableHelper.GetText(50164), AlertPopupScript.BUTTONTYPE.OK, null);
				}
				else
				{
					UIManager.getinstance.AlertPopupState(string.Format("{0}\n{1}", TableHelper.GetText(50212), result), AlertPopupScript.BUTTONTYPE.OK, null);
				}
                break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
