/*
 * Handles a town menu button click according to its ButtonType set in the inspector. Equip, skill,
 * option and chat open panels through UIStateManager, and shop opens the package tab. Guild and
 * mail send a server request with the player's account and character index.
 */
using UnityEngine;
using System .Collections ;
using QuavaRen;
using Nettention.Proud;

public class TownMainButton : BaseTownButton
{
	/// <summary>
	/// GUILD is fixed at 6, so OPTION is 7 and Chat 8, and no member has 5. Unity stores buttonType
	/// by number, so renumbering members changes what existing buttons do.
	/// </summary>
	public enum ButtonType
	{
		EQUIP,
		STORAGE,
        SKILL,
		SHOP,
		MAIL,
		GUILD = 6,
		OPTION,
		Chat,
	}
	/// <summary>
	/// Optional marker; ChangeAttributeNotiActive ignores it when unassigned.
	/// </summary>
	public GameObject GoAttributeNoti;
	public ButtonType buttonType;

	public void ChangeAttributeNotiActive(bool isActive)
	{
		if (GoAttributeNoti)
		{
			GoAttributeNoti.SetActive(isActive);
		}
	}
	public override void OnButtonClick()
	{
		switch (buttonType)
		{
            case ButtonType.EQUIP: UIStateManager.SendEventMessage("OpenInventory"); break;
			case ButtonType.SKILL:	UIStateManager.SendEventMessage("OpenSkillPanel");	break;
			case ButtonType.SHOP: MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShop(eDISPLAY_TAP.PACKAGE); break;
			case ButtonType.GUILD:
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildState(HostID.HostID_Server, RmiContext.ReliableSend,
                    Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
			case ButtonType.MAIL: 
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GetMailList(HostID.HostID_Server, RmiContext.ReliableSend,
                    Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;
			case ButtonType.OPTION: UIStateManager.SendEventMessage("OpenGameOption");break;
			case ButtonType.Chat: UIStateManager.SendEventMessage("OpenChattingPanel"); break;
		}	
	}
}
