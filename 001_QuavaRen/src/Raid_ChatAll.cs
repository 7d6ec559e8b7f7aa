/*
 * Receives a broadcast chat line from the server and adds it to the chat manager with its chat
 * type and sender hero.
 */
using QuavaRen;
using System.Runtime.CompilerServices;

public class Raid_ChatAll : Raid_Base
{
	[PacketCommand]
	private bool RES_ChatAll(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text)
	{
		ChatManager.Instance.AddChatMsg(new ChatManager.ChatMsgInfo(chat_type, heroIndex, text));

		return true;
	}
}
