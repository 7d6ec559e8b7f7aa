using UnityEngine;

/// <summary>
/// The defeat window (view "UI" /Dungeon/Windows/DefeatPopUp): one of four panels (failed,
/// revive, revive with timer, collection revive) with the shared confirm / give-up / revive
/// buttons, the player's gems and the revival price (Table_DATA_CONFIG.revival_Cash).
/// </summary>
public class DefeatPopup : MonoBehaviour
{
	public DefeatFailedCtrl FailedCtrl;
	public DefeatReviveCtrl ReviveCtrl;
	public DefeatReviveTimerCtrl ReviveTimerCtrl;
	public DefeatReviveCollectionCtrl ReviveCollectCtrl;

	public GameObject BtnConfirm;
	public GameObject BtnGiveUp;
	public GameObject BtnRevive;

	/// <summary>
	/// The player's gem count and the revival price.
	/// </summary>
	public GameObject GoMyJam;
	public UILabel LabelMyJam;
	public UILabel LabelNeedJam;

	/// <summary>
	/// Seconds of the revive timer panel.
	/// </summary>
	public float ReviveWaitTime = 10f;

	public void SetType(DefeatType type)
	{
		switch (type)
		{
			case DefeatType.Revive:
				if (MonoSingletonWithCreate<DungeonManager>.IsValid() && DungeonManager.IsDungeon(DungeonType.Collect))
					ReviveCollectCtrl.Init(this);
				else
					ReviveCtrl.Init(this, false);
				break;
			case DefeatType.ReviveWithWait:
				ReviveCtrl.Init(this, true);
				break;
			case DefeatType.ReviveWithTimer:
				ReviveTimerCtrl.Init(this, ReviveWaitTime);
				break;
			default:
				FailedCtrl.Init(this, type);
				break;
		}
	}

	/// <summary>
	/// The server's remaining revival time (NOTI_RevivalLimit).
	/// </summary>
	public void SetTime(int limit)
	{
		if (ReviveTimerCtrl != null)
			ReviveTimerCtrl.SetTime(limit);
	}

	public void SetEnable(GameObject go, bool isEnable)
	{
		if (go != null)
			go.SetActive(isEnable);
	}

	public void SetMyJam(bool isShow)
	{
		SetEnable(GoMyJam, isShow);
		RefreshMyJam();
	}

	public void RefreshMyJam()
	{
		if (LabelMyJam != null && Singleton<VData>.IsValid() && Singleton<VData>.Instance.UserData != null)
			LabelMyJam.text = Singleton<VData>.Instance.UserData.gem.ToString("n0");
	}

	public void SetNeedJam()
	{
		Table_DATA_CONFIG config = TableHelper.GetConfigData();
		if (LabelNeedJam != null && config != null)
			LabelNeedJam.text = config.revival_Cash.ToString("n0");
	}
}
