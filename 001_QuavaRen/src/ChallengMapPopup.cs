/*
 * Sets up the challenge map popup and routes its button clicks. On Start, when the resolution
 * manager reports a maximum-resolution change, the background is widened to the UI root's manual
 * width and the four map buttons scale themselves. Then each button gets its label text, and the
 * PVP button is shown while the collect button is hidden. The click handlers send a raid group
 * list request over the battle connection, post UI state events, or open the shop on its package
 * tab.
 */
using UnityEngine;

public class ChallengMapPopup : MonoBehaviour
{
	public UITexture TextureBG;   

	public ChallengMapButton ChallengButtonRaid;
    public ChallengMapButton ChallengButtonChallengeTower;
    public ChallengMapButton ChallengButtonPvp;
    public ChallengMapButton ChallengButtonCollect;

    public UISprite BtnInven;
	public UISprite BtnSkill;
	public UISprite BtnShop;


	//==========================================================================================
	void Start()
    {
        if (MonoSingleton<UIResolutionMng>.Instance.IsChangeResolutionMaximum)
        {
            UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
            if (root != null)   
            {
                // If no UIRoot is found above this object, the background keeps its width but the
                // buttons are still scaled.
                TextureBG.width = root.manualWidth;
            }

            ChallengButtonRaid.SetResolution();
            ChallengButtonChallengeTower.SetResolution();
            ChallengButtonPvp.SetResolution();
            ChallengButtonCollect.SetResolution();
        }

        ChallengButtonRaid.SetButton(50027);
        ChallengButtonChallengeTower.SetButton(11002);
        ChallengButtonPvp.SetButton(66003);
        ChallengButtonCollect.SetButton(34001);

		ChallengButtonPvp.gameObject.SetActive(true);
		ChallengButtonCollect.gameObject.SetActive(false);
	}


    //==========================================================================================
    public void OnClickBtnRaid()
    {
        // The request is sent only when a battle connection exists and reports itself connected;
        // otherwise the click does nothing.
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null
         && MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.IsConnect())
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidGroupList(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
        }
    }


    //==========================================================================================
    public void OnClickBtnInven()
    {
        UIStateManager.SendEventMessage("OpenInventory");
    }


    //==========================================================================================
    public void OnClickBtnSkill()
    {
        UIStateManager.SendEventMessage("OpenSkillPanel");
    }

    //==========================================================================================
    public void OnClickBtnShop()
    {
        MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShop(eDISPLAY_TAP.PACKAGE);
    }
}
