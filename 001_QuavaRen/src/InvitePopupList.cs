using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;

/// <summary>
/// The friends that can be invited to the raid or PvP room: one row per friend online and not
/// already in the room, copied from ItemTemplate under Grid. A row's children are found by name:
/// "LabelName", "LabelLevel", "LabelTimer" and the button "BtnInvite"; a click on the button sends
/// the invite and starts the hero's resend cooltime, shown on the row until it ends.
/// </summary>
public class InvitePopupList : MonoBehaviour
{
	public UIGrid			Grid;
	public UIScrollView		ScrollView;
	public GameObject		ItemTemplate;

	class Row
	{
		public GameObject			Go;
		public QuavaRen.CUserFriend	Friend;
		public UILabel				LabelTimer;
		public VButton				BtnInvite;
	}

	[System.NonSerialized] List<Row>	Rows = new List<Row>();
	[System.NonSerialized] InvitePosition	InvitePos;

	public void SetListInfo(List<QuavaRen.CUserFriend> listInfo, InvitePosition invitePos, bool reset)
	{
		InvitePos = invitePos;

		for (int i = 0; i < Rows.Count; ++i)
		{
			Rows[i].Go.transform.SetParent(null);
			Destroy(Rows[i].Go);
		}
		Rows.Clear();

		if (ItemTemplate != null)
			ItemTemplate.SetActive(false);

		if (listInfo != null && ItemTemplate != null && Grid != null)
		{
			for (int i = 0; i < listInfo.Count; ++i)
			{
				QuavaRen.CUserFriend friend = listInfo[i];
				if (friend == null || !friend.m_isLogin || IsExcept(friend.m_friendHeroIndex))
					continue;
				Rows.Add(CreateRow(friend));
			}
			Grid.Reposition();
		}

		if (reset && ScrollView != null)
			ScrollView.ResetPosition();

		UpdateTimers();
	}

	static bool IsExcept(long heroIndex)
	{
		return MonoSingletonWithCreateDontDestory<InviteManager>.IsValid() && MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsExceptUser(heroIndex);
	}

	Row CreateRow(QuavaRen.CUserFriend friend)
	{
		GameObject go = Instantiate(ItemTemplate);
		go.name = friend.m_friendHeroIndex.ToString();
		GameUtility.AddChild(go, Grid.gameObject);
		go.SetActive(true);

		Row row = new Row();
		row.Go = go;
		row.Friend = friend;
		SetText(go, "LabelName", friend.m_name);
		SetText(go, "LabelLevel", string.Format("Lv.{0}", friend.m_level));
		Transform timer = GameUtility.FindChild(go.transform, "LabelTimer");
		row.LabelTimer = timer != null ? timer.GetComponent<UILabel>() : null;
		Transform btn = GameUtility.FindChild(go.transform, "BtnInvite");
		row.BtnInvite = btn != null ? btn.GetComponent<VButton>() : null;
		if (row.BtnInvite != null)
			row.BtnInvite.SetCallback(delegate { OnClickInvite(row); });
		return row;
	}

	static void SetText(GameObject go, string childName, string text)
	{
		Transform t = GameUtility.FindChild(go.transform, childName);
		UILabel label = t != null ? t.GetComponent<UILabel>() : null;
		if (label != null)
			label.text = text;
	}

	/// <summary>
	/// Sends the invite to the room's server, unless the hero's cooltime still runs.
	/// </summary>
	void OnClickInvite(Row row)
	{
		long heroIndex = row.Friend.m_friendHeroIndex;
		InviteManager inviteMng = MonoSingletonWithCreateDontDestory<InviteManager>.Instance;
		if (inviteMng.GetTimer(heroIndex) > 0)
			return;

		if (InvitePos == InvitePosition.Raid)
		{
			if (NetworkManager.Instance.Raid == null)
				return;
			NetworkManager.Instance.Raid.Proxy.REQ_RaidInvite(HostID.HostID_Server, RmiContext.ReliableSend, heroIndex);
		}
		else if (InvitePos == InvitePosition.PvP)
		{
			if (NetworkManager.Instance.Battle == null)
				return;
			NetworkManager.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomInvite(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, heroIndex);
		}
		else
		{
			return;
		}

		inviteMng.AddTimer(heroIndex);
		UpdateTimers();
	}

	void Update()
	{
		UpdateTimers();
	}

	void UpdateTimers()
	{
		if (!MonoSingletonWithCreateDontDestory<InviteManager>.IsValid())
			return;
		for (int i = 0; i < Rows.Count; ++i)
		{
			int remain = MonoSingletonWithCreateDontDestory<InviteManager>.Instance.GetTimer(Rows[i].Friend.m_friendHeroIndex);
			if (Rows[i].LabelTimer != null)
				Rows[i].LabelTimer.text = remain > 0 ? remain.ToString() : string.Empty;
			if (Rows[i].BtnInvite != null)
				Rows[i].BtnInvite.isEnabled = remain <= 0;
		}
	}
}
