using UnityEngine;

/// <summary>
/// The notice of an invite just received: who invites, to what (raid or PvP), and the seconds left
/// to answer. The notice is live (IsCooltime) for NotiTime seconds after the invite arrived.
/// </summary>
public class FrameInviteNoti : MonoBehaviour
{
	public float	NotiTime = 10f;
	public UILabel	LabelName;
	public UILabel	LabelTime;
	public GameObject GoRaid;		// shown for a raid invite
	public GameObject GoPvP;		// shown for a PvP invite

	[System.NonSerialized] float	ReceiveTime = -1f;

	public void Init(InviteInfo info)
	{
		if (info == null)
			return;

		ReceiveTime = info.ReceiveTime;
		if (LabelName != null)
			LabelName.text = info.SendHeroName;
		if (GoRaid != null)
			GoRaid.SetActive(info.IsRaidInvite());
		if (GoPvP != null)
			GoPvP.SetActive(info.IsPvPInvite());
		UpdateTime();
	}

	/// <summary>
	/// True while the invite can still be answered.
	/// </summary>
	public bool IsCooltime()
	{
		return ReceiveTime >= 0f && RemainTime() > 0f;
	}

	float RemainTime()
	{
		return NotiTime - (Time.realtimeSinceStartup - ReceiveTime);
	}

	void Update()
	{
		UpdateTime();
	}

	void UpdateTime()
	{
		if (LabelTime != null && ReceiveTime >= 0f)
			LabelTime.text = Mathf.Max(0, Mathf.CeilToInt(RemainTime())).ToString();
	}
}
