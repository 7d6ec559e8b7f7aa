/*
 * Shows one entry of the PvP room list, with the room number, title and a member icon for each
 * party slot, and forwards a click as an enter-room event carrying this item.
 */
using QuavaRen;
using UnityEngine;

public class PvPRoomListItem : MonoBehaviour
{
	public UILabel LblRoomNo;

	public UILabel LblRoomTitle;

	public PvPRoomListItemPartyMember[] MemArr;

	public CPvP3_WaitingRoomInfo RoomInfo { get; private set; }

	/// <summary>
	/// A null info is stored, which leaves the labels as they were and makes clicks do nothing.
	/// </summary>
	public void Init(CPvP3_WaitingRoomInfo info)
	{
		RoomInfo = info;
		if (info == null)
		{
			return;
		}
		if ((bool)LblRoomNo)
		{
			LblRoomNo.text = string.Format("No.{0}", (object)info.m_id);
		}
		if ((bool)LblRoomTitle)
		{
			LblRoomTitle.text = info.m_title;
		}
		for (int i = 0; i < MemArr.Length; i++)
		{
			if (!(MemArr[i] == null))
			{
				// A slot shows as empty when the hero list is too short, its entry is null, or the
				// hero index is 0 or below.
				if (GameUtility.OutOfRange(i, info.m_heroes) || info.m_heroes[i] == null || info.m_heroes[i].m_index <= 0)
				{
					MemArr[i].Init(false);
				}
				else
				{
					MemArr[i].Init(true, info.m_heroes[i]);
				}
			}
		}
	}

	public void OnClickEnterRoom()
	{
		if (RoomInfo != null)
		{
			UIStateManager.SendEventMessage("OnClickEnterPvPRoom", this);
		}
	}
}
