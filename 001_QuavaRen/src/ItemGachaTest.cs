/*
 * Plays the item gacha reveal using a fixed list of rewards. Start fills ListCRD, wraps it in a
 * reward list on a shop buy info, and runs the card animation. The animation first waits for the
 * two timed stages of StartCreateEffect. It then spawns one card effect per reward, plays a sound
 * for each, and lays the cards out in two rows of five with the last card centred.
 */
using QuavaRen;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ItemGachaTest : MonoBehaviour
{
	private CShopBuyInfo cb = new CShopBuyInfo();

	private CRewardList CRL = new CRewardList();

	private List<CRewardData> ListCRD = new List<CRewardData>();

	private void Start()
	{
		Singleton<VData>.Instance.Init();
		this.TestInit();
		base.StartCoroutine(this.StartElevenCardAnimation());
	}

	private void TestInit()
	{
		this.ListCRD.Add(this.Create(124100, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(0, 1, eREWARD_TYPE.CASH));
		this.ListCRD.Add(this.Create(900000000, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(122000, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(900001105, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(900001102, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(900001105, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(70020, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(100000, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(900001102, 1, eREWARD_TYPE.ITEM));
		this.ListCRD.Add(this.Create(102800, 1, eREWARD_TYPE.ITEM));
		// The same list instance is shared, so later changes to ListCRD also show through CRL and
		// cb.
		this.CRL.m_lstReward = this.ListCRD;
		this.cb.m_rewardList = this.CRL;
	}

	/// <summary>
	/// When omitted, the count defaults to 1 and the type to NONE.
	/// </summary>
	private CRewardData Create(int index, int count = 1, eREWARD_TYPE type = eREWARD_TYPE.NONE)
	{
		return new CRewardData
		{
			m_reward_Codename_Index = index,
			m_reward_Type = type,
			m_reward_Count = count
		};
	}

	private IEnumerator StartCreateEffect()
	{
		// Each effect is parented under this object and given render settings. The first pair is
		// destroyed after three seconds, before the second stage spawns.
		GameObject effectObj1 = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha1_1", false, true);
		GameUtility.SetRenderInfo(effectObj1, 3040, true);
		GameUtility.AddChild(effectObj1, base.gameObject);
		GameObject effectObj2 = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha_First", false, true);
		GameUtility.SetRenderInfo(effectObj2, 3040, true);
		GameUtility.AddChild(effectObj2, base.gameObject);
		yield return new WaitForSeconds(3f);
		ResManager.Destroy(effectObj1);
		ResManager.Destroy(effectObj2);
		GameObject effectObj3 = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha1_2", false, true);
		GameUtility.SetRenderInfo(effectObj3, 3040, true);
		GameUtility.AddChild(effectObj3, base.gameObject);
		GameObject effectObj4 = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha_Start", false, true);
		GameUtility.SetRenderInfo(effectObj4, 3040, true);
		GameUtility.AddChild(effectObj4, base.gameObject);
		GameObject effectObj5 = ResManager.LoadAndInstantiate("Effect", "UI/shop/Item/FX_UI_shop_Item_gacha_Last", false, true);
		GameUtility.SetRenderInfo(effectObj5, 3030, true);
		GameUtility.AddChild(effectObj5, base.gameObject);
		// The second-stage effects are left in place; this wait only lets them play before the
		// cards appear.
		yield return new WaitForSeconds(2f);
		yield break;
	}

	private IEnumerator StartElevenCardAnimation()
	{
		// Waits for the whole effect sequence to finish before placing any cards.
		yield return base.StartCoroutine(this.StartCreateEffect());
		int[] xPos = new int[]
		{
			-482,
			-242,
			0,
			242,
			482
		};
		int[] yPos = new int[]
		{
			144,
			178,
			225,
			178,
			144
		};
		// All cards are placed in the same frame, with no delay between them.
		int i = 0;
		while (i < this.ListCRD.Count)
		{
			GameObject cardEffectObj = ResManager.LoadAndInstantiate("UI", "Effect/FXUI_GachaItem", false, true);
			GameUtility.AddChild(cardEffectObj, base.gameObject);
			GachaItemEffect ss = cardEffectObj.GetComponent<GachaItemEffect>();
			if (this.ListCRD[i].m_reward_Type == eREWARD_TYPE.CASH)
			{
				AcquireEffectInfo aci = AcquireEffectUtil.GetAcquireInfo(eREWARD_TYPE.CASH, null, 33, "Test", TableHelper.GetText(99800));
			}
			if (this.ListCRD[i].m_reward_Type == eREWARD_TYPE.ITEM)
			{
				Table_Code tc = new Table_Code();
				tc.index = this.ListCRD[i].m_reward_Codename_Index;
				tc.table = "Table_ITEM_INFO";
				AcquireEffectInfo aci = AcquireEffectUtil.GetAcquireInfo(eREWARD_TYPE.ITEM, tc, 1, "Test", TableHelper.GetText(99800));
			}
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(0x73, 1f);
			// The last reward always goes to the centre, whatever the count.
			if (i + 1 == this.ListCRD.Count)
			{
				cardEffectObj.transform.localPosition = Vector3.zero;
			}
			else
			{
				// Columns repeat every five cards. Mathf.Sign returns 1 for zero, so indices 0 to
				// 4 get a positive y and later ones a negative y. For i = 6, x is -242 and y is
				// 178 × Sign(-2) = -178. With eleven rewards, index 10 is the centred card.
				Vector3 originalPos = new Vector3((float)xPos[i % xPos.Length], (float)yPos[i % yPos.Length] * Mathf.Sign((float)(yPos.Length - i - 1)), 0f);
				cardEffectObj.transform.localPosition = originalPos;
			}
			i++;
		}
		yield return null;
	}
}
