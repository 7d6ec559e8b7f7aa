/*
 * One row of the collect channel list. Init fills it from a hero entry and hides the row when the
 * entry is null. A click reports the row's index through the UIStateManager event
 * "OnClickChannelCtrl". SetSelect shows the marker only when the index passed in equals this row's
 * index.
 */
using UnityEngine;

public class CollectChannelCtrl : MonoBehaviour 
{
	public UILabel LblLevel;
	public UILabel LblName;
	public UILabel LblChannel;
	public GameObject GoSelect;

	public int CtrlIdx { get; private set; }

	public void Init(int ctrlIdx, QuavaRen.CDungeon.HeroInfoSimple data)
	{
		this.CtrlIdx = ctrlIdx;

		this.gameObject.SetActive(data != null);

		if (data != null)
		{
			if (LblLevel)
			{
				LblLevel.text = string.Format("Lv. {0}", data.level);
			}

			if (LblName)
			{
				LblName.text = data.name;
			}

			if (LblChannel)
			{
				// ~채널
				LblChannel.text = string.Format(TableHelper.GetText(34005), data.channel_index);
			}
		}
	}

	public void OnClickCtrl()
	{
		UIStateManager.SendEventMessage("OnClickChannelCtrl", CtrlIdx);
	}

	public void SetSelect(int ctrlIdx)
	{
		if (GoSelect != null)
		{
			// Every row receives the same index, so at most one row shows the marker.
			GoSelect.SetActive(this.CtrlIdx == ctrlIdx);
		}
	}
}
