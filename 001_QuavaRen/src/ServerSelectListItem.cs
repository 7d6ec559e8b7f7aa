/*
 * Shows one server entry in the server-select list. OnEnter stores a lobby info and fills the
 * name, character count, status text and colour, and the selection highlight. Clicking sends
 * "OnServerItemClick" with that lobby info, which ServerSelectState uses to change the selection.
 */
using QuavaRen;
using UnityEngine;

public class ServerSelectListItem : MonoBehaviour
{
	private CLobbyInfo LobbyInfo;

	public UILabel LabelServerName;

	public UILabel LabelStatus;

	public UILabel LabelCharacterCount;

	public UISprite SpriteSelectEffect;

	public void OnEnter(CLobbyInfo lobbyInfo)
	{
		LobbyInfo = lobbyInfo;
		Renewal();
	}

	private void Renewal()
	{
		// An m_index of 0 or below reads name row 1; when no row is found, the name label keeps
		// its earlier text.
		int index = Mathf.Max(1, LobbyInfo.m_index);
		Table_SERVER_NAME table_SERVER_NAME = TableManager.Get<Table_SERVER_NAME>(index);
		if (table_SERVER_NAME != null)
		{
			LabelServerName.text = TableHelper.GetText(table_SERVER_NAME.server_Name.index);
		}
		LabelCharacterCount.text = LobbyInfo.m_charCount.ToString();
		LabelStatus.text = GetStateName(LobbyInfo.m_status);
		LabelStatus.color = GetStateColor(LobbyInfo.m_status);
		CLobbyInfo selectLobbyInfo = Singleton<VData>.Instance.ServerData.GetSelectLobbyInfo();
		// The highlight shows only when a lobby is selected and its m_index equals this item's.
		SpriteSelectEffect.cachedGameObject.SetActive(selectLobbyInfo != null && selectLobbyInfo.m_index == LobbyInfo.m_index);
	}

	private string GetStateName(int state)
	{
		// Status 1 and every unlisted value share text 5104; status 3 reads 5107 and status 4
		// reads 5106.
		switch (state)
		{
			case 1: return TableHelper.GetText(5104);
			case 2: return TableHelper.GetText(5105);
			case 3: return TableHelper.GetText(5107);
			case 4: return TableHelper.GetText(5106);
			default: return TableHelper.GetText(5104);
		}
	}

	/// <summary>
	/// Cases follow GetStateName: status 2 is the red tone, 3 and 4 are near-identical greys, and 1
	/// and the default share the yellow.
	/// </summary>
	private Color32 GetStateColor(int state)
	{
		switch (state)
		{
			case 1: return new Color32(252, 232, 126, byte.MaxValue);
			case 2: return new Color32(byte.MaxValue, 92, 88, byte.MaxValue);
			case 3: return new Color32(124, 124, 124, byte.MaxValue);
			case 4: return new Color32(126, 126, 126, byte.MaxValue);
			default: return new Color32(252, 232, 126, byte.MaxValue);
		}
	}

	public void OnItemClick()
	{
		UIStateManager.SendEventMessage("OnServerItemClick", LobbyInfo);
	}
}
