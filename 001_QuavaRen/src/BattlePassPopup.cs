/*
 * Shows the chapter reward summary. Init totals gold, exp and items, fills the labels, lays out
 * the item slots and starts RunRewardAction. That coroutine steps actionType through Gold, Exp,
 * Gage, Slot and Complete, revealing each part after a delay, while RunGageAction animates the exp
 * bar from the pre-reward exp up to the player's current exp. OnClickSkipAction sets a flag that
 * the coroutine consumes to finish one stage at once. At Complete the close button and protector
 * are switched and the gain is reported by event message.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QuavaRen;

public class BattlePassPopup : MonoBehaviour
{
	public enum ActionType
	{
		None = 0,
		Gold,
		Exp,
		Gage,
		Slot,
		Complete
	}
	const float DURATION_ACTION_LABEL			=	1f;
	const float DURATION_ACTION_SLOT			=	0.5f;
	const float SPEED_EXP_GAGE					=	5000f;////플레이어 경험치바 + 숫자 차오르는 Speed.

	ActionType actionType;
	public UISprite SprExpBar;
	public UISprite SprGold;
	public UILabel LblGold;
	public UILabel LblExp;
	public UILabel LblInfo;
	public UILabel LblPercent;
	public GameObject GoCloseBtnOn;
	public GameObject GoCloseBtnOff;
	public GameObject GoProtector;

	public BattlePassItem SlotObj;
	List<BattlePassItem> SlotList;

	/// <summary>
	/// Set by OnClickSkipAction and cleared by the coroutine after it has skipped one stage.
	/// </summary>
	bool IsSkip;

	void Awake()
	{
		if(LblGold)
		{
			LblGold.gameObject.SetActive(false);
		}
		if(LblExp)
		{
			LblExp.gameObject.SetActive(false);
		}
		if(LblInfo)
		{
			LblInfo.gameObject.SetActive(false);
		}

		// The close button starts in its off look and the protector stays up until the sequence
		// reaches Complete.
		if(GoCloseBtnOff)
		{
			GoCloseBtnOff.SetActive(true);
		}
		if(GoCloseBtnOn)
		{
			GoCloseBtnOn.SetActive(false);
		}
		if(GoProtector)
		{
			GoProtector.SetActive(true);
		}

		if(SlotObj)
		{
			SlotObj.gameObject.SetActive(false);
		}
	}

	public void Init(List<QuavaRen.CRewardChapter> recvList)
	{
		int gainGold = 0;
		int gainExp = 0;

		List<QuavaRen.CItemInfo> gainItems = new List<QuavaRen.CItemInfo>();

		SetRewardList( recvList, ref gainGold, ref gainExp, ref gainItems );

		if(SprExpBar)
		{
			SprExpBar.fillAmount = 0f;
		}

		float longX;
		if(LblGold)
		{
			LblGold.text = gainGold.ToString("n0");

			if(SprGold)
			{
				// The gold sprite sits left of the label's printed text with a 14-unit gap; for
				// text 100 units wide it goes to x = -114.
				longX = -LblGold.printedSize.x - 14;
				SprGold.transform.localPosition = new Vector3(longX, 1f, 0f);
			}
		}

		if(LblExp)
		{
			LblExp.text = gainExp.ToString("n0");
		}

		if(LblInfo)
		{
			LblInfo.text = string.Format("Lv.{0}  {1}", Singleton<VData>.Instance.Player.level, Singleton<VData>.Instance.Player.name);
		}
		if(LblPercent)
		{
			LblPercent.text = "0%";
		}

		if(SlotObj)
		{
			for(int i = 0; i < gainItems.Count; i++)
			{
				QuavaRen.CItemInfo item = gainItems[i];

				// The first item reuses SlotObj itself. Later items are clones under the same
				// parent, three per row, 137 apart across and 139 down per row, so item 4 lands
				// one column right and one row down.
				if(i == 0)
				{
					SlotList = new List<BattlePassItem>();
					SlotList.Add(SlotObj);
				}
				else
				{
					GameObject slot = GameObject.Instantiate(SlotObj.gameObject, SlotObj.transform.position, SlotObj.transform.rotation) as GameObject;
					GameUtility.SetInstancingObject(slot, SlotObj.transform.parent, false);

					slot.transform.localPosition = new Vector3(SlotObj.transform.localPosition.x + (i % 3) * 137f, SlotObj.transform.localPosition.y - (i / 3) * 139f, 0f);
					SlotList.Add(slot.GetComponent<BattlePassItem>());
				}
				SlotList[i].Init(item);
			}
		}

		StartCoroutine(RunRewardAction(gainExp));
	}

	IEnumerator RunRewardAction(int gainExp)
	{
		// Without the bar or the percent label no stage runs, and neither the close button change
		// nor the completion message is reached.
		if(SprExpBar == null || LblPercent == null)
		{
			yield break;
		}

		PlayerData data = Singleton<VData>.Instance.Player;

		float dt = 0f;
		float wait = DURATION_ACTION_LABEL;
		int slotIdx = 0;
		bool isEndGage = false;

		int maxLv = TableHelper.GetMaxLevelByPlayerClass(data.pClass);
		// Pre-reward exp is the current exp minus gainExp, and the bar starts there within its
		// level band. For example, band 100 to 300 with 250 exp gives 0.75, shown as 75%.
		int preLv = TableHelper.GetLevelByExp(data.pClass,(data.exp-gainExp));

		long tmpExp = data.exp - gainExp;
		int tmpLv = preLv;

		int tmpLvCurExp = TableHelper.GetExpForLevel(data.pClass, preLv);
		int tmpLvUpExp = TableHelper.GetExpForLevel(data.pClass, (preLv + 1));

		SprExpBar.fillAmount = (float)(tmpExp - tmpLvCurExp) / (float)(tmpLvUpExp - tmpLvCurExp);
		int percent = Mathf.FloorToInt(SprExpBar.fillAmount * 100f);
		LblPercent.text = string.Format("{0}%", percent);

		// actionType starts at None, which has no branch, so one DURATION_ACTION_LABEL passes
		// before the gold label appears.
		while(actionType != ActionType.Complete)
		{
			if(actionType == ActionType.Gold)
			{
				if(LblGold)
				{
					LblGold.gameObject.SetActive(true);
				}
			}
			else if(actionType == ActionType.Exp)
			{
				if(LblExp)
				{
					LblExp.gameObject.SetActive(true);
				}
			}
			else if(actionType == ActionType.Gage)
			{
				if(isEndGage == false)
				{
					RunGageAction(ref dt, ref wait, ref isEndGage, preLv, maxLv, ref tmpExp, ref tmpLv, ref tmpLvCurExp, ref tmpLvUpExp);
				}
				LblInfo.gameObject.SetActive(true);
			}
			else if(actionType == ActionType.Slot)
			{
				// Each slot is revealed 0.5 s after the previous one; slotIdx moves on only when
				// that wait elapses.
				wait = DURATION_ACTION_SLOT;

				// With no slots the stage is passed in the same frame.
				if(GameUtility.IsNullOrEmpty(SlotList))
				{
					actionType++;
					continue;
				}

				if(SlotList[slotIdx] != null)
				{
					SlotList[slotIdx].gameObject.SetActive(true);
				}
			}

			// A skip brings the current stage to its end state and advances one stage without
			// yielding, so the next stage begins in the same frame; one tap skips one stage.
			if(IsSkip == true)
			{
				OnCompleteAction();
				dt = 0f;
				actionType++;
				IsSkip = false;
			}
			else
			{
				dt += Time.deltaTime;

				// While the gauge fills, wait is float.MaxValue, so the Gage stage advances only
				// after RunGageAction restores the 1 s wait.
				if(dt >= wait)
				{
					dt = 0f;

					if(actionType != ActionType.Slot)
					{
						actionType++;
					}
					else
					{
						slotIdx++;
						if(GameUtility.OutOfRange(slotIdx, SlotList))
						{
							actionType++;
						}
					}
				}
				yield return null;
			}
		}

		if(GoCloseBtnOff)
		{
			GoCloseBtnOff.SetActive(false);
		}

		if(GoCloseBtnOn)
		{
			GoCloseBtnOn.SetActive(true);
		}

		if(GoProtector)
		{
			GoProtector.SetActive(false);
		}

		// The exp gained is sent as a long with the completion message.
		UIStateManager.SendEventMessage("OnCompleteBattlePassPopupAction", (long)gainExp);
	}

	void RunGageAction(ref float dt, ref float wait, ref bool isEndGage, int preLv, int maxLv, ref long tmpExp, ref int tmpLv, ref int tmpLvCurExp, ref int tmpLvUpExp)
	{
		PlayerData data = Singleton<VData>.Instance.Player;

		// If the player was already at max level before the reward, there is no fill animation and
		// the bar shows MAX.
		if(preLv != maxLv)
		{
			wait = float.MaxValue;

			// At 60 frames per second this adds about 83 exp per frame, truncated to a whole
			// number.
			tmpExp += (long)(Time.deltaTime * SPEED_EXP_GAGE);
			if(tmpExp >= tmpLvUpExp)
			{
				tmpLv++;
				// On a level-up the old threshold becomes the band floor and the next threshold is
				// read for tmpLv + 1; reaching maxLv ends the gauge on MAX.
				tmpLvCurExp = tmpLvUpExp;
				tmpLvUpExp = TableHelper.GetExpForLevel(data.pClass, (tmpLv + 1));

				if(tmpLv == maxLv)
				{
					SetMaxLevelGage(ref dt, ref wait, ref isEndGage);
				}
			}
			// The value is clamped to the player's real exp so the last frame does not overshoot.
			if(tmpExp >= data.exp || Mathf.Abs((float)data.exp - (float)tmpExp) < 0.05f)
			{
				tmpExp = data.exp;
			}

			// Equal thresholds would divide by zero, so the bar is shown full instead.
			if(tmpLvUpExp == tmpLvCurExp)
			{
				SprExpBar.fillAmount = 1f;
			}
			else
			{
				SprExpBar.fillAmount = (float)(tmpExp - tmpLvCurExp) / (float)(tmpLvUpExp - tmpLvCurExp);
			}

			int percent = Mathf.FloorToInt(SprExpBar.fillAmount * 100f);
			LblPercent.text = string.Format("{0}%", percent.ToString());

			// Once caught up, the bar is redrawn from the player's stored level and the stage
			// advances one DURATION_ACTION_LABEL later.
			if(tmpExp == data.exp)
			{
				SetCurLevelGageObj();
				dt = 0f;
				wait = DURATION_ACTION_LABEL;
				isEndGage = true;
			}

			// The sound plays on every frame of the fill.
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(132, 1f);
		}
		else
		{
			SetMaxLevelGage(ref dt, ref wait, ref isEndGage);
		}
	}

	void SetMaxLevelGage(ref float dt, ref float wait, ref bool isEndGage)
	{
		SetMaxLevelGageObj();
		dt = 0f;
		wait = DURATION_ACTION_LABEL;
		isEndGage = true;
	}

	void SetMaxLevelGageObj()
	{
		if(SprExpBar)
		{
			SprExpBar.fillAmount = 0f;
		}
		if(LblPercent)
		{
			LblPercent.text = "MAX";
		}
		if(LblInfo)
		{
			LblInfo.gameObject.SetActive(true);
		}
	}

	void SetCurLevelGageObj()
	{
		PlayerData data = Singleton<VData>.Instance.Player;
		// The bar shows exp within the current level band; for example, band 1000 to 1500 with
		// 1250 exp gives 0.5, shown as 50%.
		int exp = TableHelper.GetExpForLevel(data.pClass, data.level);
		int up = TableHelper.GetExpForLevel(data.pClass, (data.level + 1));

		if(SprExpBar)
		{
			SprExpBar.fillAmount = (float)(data.exp - exp) / (float)(up - exp);
		}

		int per = Mathf.FloorToInt(SprExpBar.fillAmount * 100f);
		if(LblPercent)
		{
			LblPercent.text = string.Format("{0}%", per.ToString());
		}
		if(LblInfo)
		{
			LblInfo.gameObject.SetActive(true);
		}
	}

	void OnCompleteAction()
	{
		// Every pass runs the branch for the current actionType, which leaves that stage finished:
		// its label shown, the gauge at its final value or MAX, or all slots visible.
		for(int i = 0; i <= (int)ActionType.Complete; i++)
		{
			if(i > (int)actionType)
			{
				continue;
			}

			if(actionType == ActionType.Gold)
			{
				if(LblGold)
				{
					LblGold.gameObject.SetActive(true);
				}
			}
			else if(actionType == ActionType.Exp)
			{
				if(LblExp)
				{
					LblExp.gameObject.SetActive(true);
				}
			}
			else if(actionType == ActionType.Gage)
			{
				PlayerData data = Singleton<VData>.Instance.Player;
				int maxLv = TableHelper.GetMaxLevelByPlayerClass(data.pClass);
				if(data.level < maxLv)
				{
					SetCurLevelGageObj();
				}
				else
				{
					SetMaxLevelGageObj();
				}
			}
			else if(actionType == ActionType.Slot)
			{
				if(SlotList != null)
				{
					for(int j = 0; j < SlotList.Count; j++)
					{
						SlotList[j].gameObject.SetActive(true);
					}
				}
			}
		}
	}

	void SetRewardList( List<QuavaRen.CRewardChapter> recvList, ref int gainGold, ref int gainExp, ref List<QuavaRen.CItemInfo> gainItems )
	{
		if ( recvList == null )
		{
			return;
		}

		Dictionary<int, QuavaRen.CItemInfo> stackDic = new Dictionary<int, QuavaRen.CItemInfo>();

		for ( int i = 0; i < recvList.Count; i++ )
		{
			if ( recvList[i] == null )
			{
				continue;
			}

			gainGold += recvList[i].m_reward_Gold;
			gainExp += recvList[i].m_reward_Exp;

			if ( recvList[i].m_reward_ItemList == null )
			{
				continue;
			}

			List<QuavaRen.CItemInfo> itemList = recvList[i].m_reward_ItemList;

			for ( int j = 0; j < itemList.Count; j++ )
			{
				Table_ITEM_INFO tb_itemInfo = TableManager.Get<Table_ITEM_INFO>( itemList[j].m_templateID );
				if ( tb_itemInfo == null )
				{
					continue;
				}

				eITEM_MAIN_TYPE type = tb_itemInfo.main_Type;
				// Items other than USE and ETC are listed one entry each, while USE and ETC items
				// are merged by table index.
				if ( type != eITEM_MAIN_TYPE.USE && type != eITEM_MAIN_TYPE.ETC )
				{
					gainItems.Add( itemList[j] );
				}
				else
				{
					if ( stackDic.ContainsKey(tb_itemInfo.index) == true )
					{
						// Counts are added into the first CItemInfo kept for that index, so that
						// object from recvList is changed; entries of 2 and 3 of one item become a
						// single entry of 5.
						stackDic[tb_itemInfo.index].m_count += itemList[j].m_count;
					}
					else
					{
						stackDic.Add( tb_itemInfo.index, itemList[j] );
					}
				}
			}
		}

		// Merged stacks are placed after all unmerged items.
		gainItems.AddRange( stackDic.Values );
	}

	public void OnClickSkipAction()
	{
		IsSkip = true;
	}
}
