using UnityEngine;

/// <summary>
/// One row of the chat panel: the sender in LabelHeader (empty for notices and warnings) and the
/// message in LabelMessage.
/// </summary>
public class ChatMsg : MonoBehaviour
{
	public UILabel LabelHeader;
	public UILabel LabelMessage;

	[System.NonSerialized] ChatManager.ChatMsgInfo SenderInfo;

	public void Init(ChatManager.BaseChatInfo info)
	{
		if (info == null)
			return;

		ChatManager.ChatMsgInfo msgInfo = info as ChatManager.ChatMsgInfo;
		SenderInfo = msgInfo;
		string header = (msgInfo != null && msgInfo.Hero != null) ? string.Format("[{0}]", msgInfo.Hero.m_name) : string.Empty;

		if (LabelHeader != null)
			LabelHeader.text = header;
		if (LabelMessage != null)
			LabelMessage.text = info.Msg ?? string.Empty;
	}

	/// <summary>
	/// A tap on a player's line: ChatState opens the social popup (FriendExploreState) on its sender,
	/// by the sender's name.
	/// </summary>
	void OnClick()
	{
		if (SenderInfo == null || SenderInfo.Hero == null)
			return;
		UIStateManager.SendEventMessage("OpenFriendExploreChat", new FriendExploreInfo(SenderInfo.Hero.m_heroIndex, SenderInfo.Hero.m_name, FriendExploreOpenType.Label, LabelHeader.cachedTransform, new Vector3(100f, 10f, 0f)));
	}
}
