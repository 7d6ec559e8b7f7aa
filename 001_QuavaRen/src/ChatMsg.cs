using UnityEngine;

/// <summary>
/// One row of the chat panel: the sender in LabelHeader (empty for notices and warnings) and the
/// message in LabelMessage.
/// </summary>
public class ChatMsg : MonoBehaviour
{
	public UILabel LabelHeader;
	public UILabel LabelMessage;

	public void Init(ChatManager.BaseChatInfo info)
	{
		if (info == null)
			return;

		ChatManager.ChatMsgInfo msgInfo = info as ChatManager.ChatMsgInfo;
		string header = (msgInfo != null && msgInfo.Hero != null) ? string.Format("[{0}]", msgInfo.Hero.m_name) : string.Empty;

		if (LabelHeader != null)
			LabelHeader.text = header;
		if (LabelMessage != null)
			LabelMessage.text = info.Msg ?? string.Empty;
	}
}
