/*
 * Scrollable channel list built on an NGUI UIWrapContent that recycles row objects. Init stores
 * the list and refreshes the wrap content. The refresh calls OnInitializeItem for each row to bind
 * the list entry at realIndex. OnChangeSelectIndex records the chosen index and updates the marker
 * on every child row.
 */
using UnityEngine;
using System.Collections.Generic;

public class CollectChannelPopup : MonoBehaviour 
{
	public UIScrollView ScrollView;
	public UIWrapContent WrapContent;

	public int SelectIndex { get; private set; }

	List<QuavaRen.CDungeon.HeroInfoSimple> ChannelList;

	private void Awake()
	{
		if (WrapContent)
		{
			// Culling, hiding of inactive rows and panel restriction are turned off before the
			// item callback is hooked.
			WrapContent.cullContent = false;
			WrapContent.hideInactive = false;
			WrapContent.isRestrictWithinPanel = false;
			WrapContent.onInitializeItem = OnInitializeItem;
		}
	}

	public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		CollectChannelCtrl item = go.GetComponent<CollectChannelCtrl>();
		if (item == null)
		{
			Debug.LogError("Invalid component.");
			go.SetActive(false);
			return;
		}

		// A realIndex outside the list hides the row instead of binding it.
		go.SetActive(!GameUtility.OutOfRange(realIndex, ChannelList));
		if (go.activeSelf)
		{
			item.Init(realIndex, ChannelList[realIndex]);
			// A recycled row gets the current selection again, so it does not keep a marker from
			// its old index.
			item.SetSelect(this.SelectIndex);
		}
	}

	public void Init(List<QuavaRen.CDungeon.HeroInfoSimple> channelList)
	{
		this.ChannelList = channelList;
		this.MakeRankingList();
	}

	private void MakeRankingList()
	{
		if (WrapContent == null)
		{
			return;
		}
		if (ChannelList == null)
		{
			return;
		}

		// Scrolling is only enabled with 6 or more channels. maxIndex is Count - 1, so 10 channels
		// give maxIndex 9.
		ScrollView.enabled = ChannelList.Count >= 6;
		ScrollView.DisableSpring();
		WrapContent.maxIndex = ChannelList.Count - 1;
		WrapContent.Refresh();

		// The scroll position and clip offset reset on every Init, so the list always starts at
		// the top.
		ScrollView.transform.localPosition = new Vector3(351f, -45f, 0f);
		ScrollView.panel.clipOffset = Vector2.zero;
	}

	public void OnChangeSelectIndex(int idx)
	{
		this.SelectIndex = idx;
		CollectChannelCtrl[] ctrls = this.transform.GetComponentsInChildren<CollectChannelCtrl>();
		for (int i = 0; i < ctrls.Length; ++i)
		{
			if (ctrls[i] != null)
			{
				ctrls[i].SetSelect(SelectIndex);
			}
		}
	}
}
