/*
 * A three-tab help popup for growth, daily reward and fruit harvest. Awake sets the tab labels and
 * caches every WORLDTREE_INFO table row once. OnTabClick highlights one tab and shows its frame.
 * It then clears all three description slots and fills only the ones that tab uses, passing the
 * cached rows to the reward and harvest frames. OnEnter always opens on the growth tab.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WorldTreeHelp : MonoBehaviour
{
	/// <summary>
	/// A bullet sprite paired with a text line. The bullet hides when the text is empty and
	/// otherwise sits to the left of the text.
	/// </summary>
	[Serializable]
	public class HelpDescription
	{
		public UISprite SpritePoint;
		public UILabel LabelDescription;

		public void SetDesc(string text)
		{
			LabelDescription.text = text;
			SpritePoint.enabled = !string.IsNullOrEmpty(text);
			Reposition();
		}

		private void Reposition()
		{
			// Nothing is moved when the bullet is hidden, because the text is empty.
			if (!SpritePoint.enabled)
			{
				return;
			}

			// Positions are built from half sizes. For example, a label printed 200 wide and a
			// bullet 20 wide put the bullet at x = -110 and the label at x = +10.
			float tempLabelXSize = LabelDescription.printedSize.x * 0.5f;
			float tempPointXSize = SpritePoint.width * 0.5f;
			SpritePoint.cachedTransform.localPosition = Vector2.left * (tempLabelXSize + 10);
			LabelDescription.cachedTransform.localPosition = Vector2.right * tempPointXSize;
		}
	}

	public WorldTreeHelpGrowFrame GrowFrame;
	public WorldTreeHelpDayRewardFrame RewardFrame;
	public WorldTreeHelpHarvestFrame HarvestFrame;

	public UICommonTabNewWithMultiText Tab1;
	public UICommonTabNewWithMultiText Tab2;
	public UICommonTabNewWithMultiText Tab3;

	public HelpDescription HelpDescTop;
	public HelpDescription HelpDescCenter;
	public HelpDescription HelpDescBottom;

	public List<Table_WORLDTREE_INFO> TableWorldTreeList = new List<Table_WORLDTREE_INFO>();

	private void Awake()
	{
		Tab1.SetString(1498);
		Tab2.SetString(1499);
		Tab3.SetString(1500);

		// The table dictionary is enumerated directly, so the row order is whatever the enumerator
		// yields.
		Dictionary<int, TableData>.Enumerator tableWorldTreeEnum = TableManager.Get<Table_WORLDTREE_INFO>();
		while (tableWorldTreeEnum.MoveNext())
		{
			TableWorldTreeList.Add(tableWorldTreeEnum.Current.Value as Table_WORLDTREE_INFO);
		}
	}

	public void OnEnter()
	{
		OnTabClick(WorldTreeHelpTab.WorldTreeGrow);
	}

	public void OnTabClick(WorldTreeHelpTab tab)
	{
		Tab1.SetEnable(tab == WorldTreeHelpTab.WorldTreeGrow);
		Tab2.SetEnable(tab == WorldTreeHelpTab.DayReward);
		Tab3.SetEnable(tab == WorldTreeHelpTab.FruitHarvest);

		GrowFrame.gameObject.SetActive(tab == WorldTreeHelpTab.WorldTreeGrow);
		RewardFrame.gameObject.SetActive(tab == WorldTreeHelpTab.DayReward);
		HarvestFrame.gameObject.SetActive(tab == WorldTreeHelpTab.FruitHarvest);

		// Clearing all three slots first stops text from the previous tab from staying in slots
		// the new tab does not set.
		HelpDescTop.SetDesc(string.Empty);
		HelpDescCenter.SetDesc(string.Empty);
		HelpDescBottom.SetDesc(string.Empty);

		if (tab == WorldTreeHelpTab.WorldTreeGrow)
		{
			HelpDescTop.SetDesc(TableHelper.GetText(1501));
			HelpDescBottom.SetDesc(TableHelper.GetText(1502));
			GrowFrame.OnEnter();
		}
		else if (tab == WorldTreeHelpTab.DayReward)
		{
			HelpDescCenter.SetDesc(TableHelper.GetText(1504));
			RewardFrame.OnEnter(TableWorldTreeList);
		}
		else if (tab == WorldTreeHelpTab.FruitHarvest)
		{
			HelpDescTop.SetDesc(TableHelper.GetText(1509));
			HelpDescBottom.SetDesc(TableHelper.GetText(1510));
			HarvestFrame.OnEnter(TableWorldTreeList);
		}
	}

	public void OnDestroy()
	{
		// The cached rows are cleared and dropped on teardown.
		if (!GameUtility.IsNullOrEmpty(TableWorldTreeList))
		{
			TableWorldTreeList.Clear();
			TableWorldTreeList = null;
		}
	}
}
