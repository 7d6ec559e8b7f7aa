/*
 * Runs the card album screen as a UI substate. Entering loads and parents the album panel once,
 * caches its CardAlbumManager and sets the town title; activating refreshes the panel and restores
 * the title; exiting destroys the panel and sends a new-icon request to the server. Tab, grade and
 * popup events are routed to the manager or to a popup substate, and the reward response marks the
 * album entry rewarded.
 */
using UnityEngine;
using UnityEngine.UI;
using Nettention.Proud;

public class CardAlbumState : UISubState_Base
{
	private GameObject StateObj = null;
	private CardAlbumManager CardAlbumMng = null;

	private string TitleStr = string.Empty;

	//--------------------------------------------------------------------------------
	// override function
	//--------------------------------------------------------------------------------
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void SetOpen(params object[] stateParams)
	{
		base.SetOpen(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		CreateObject();
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}

        // Sent reliably with the player's account index and player index on every exit, after the
        // panel is destroyed.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_NewIcon(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
	}

	public override void OnActive()
	{
		base.OnActive();

		if (StateObj != null)
			StateObj.SetActive(true);

		if (CardAlbumMng != null)
		{
			CardAlbumMng.OnEnter();
		}

		// TitleStr is cached in CreateObject so returning to this state puts the same title back.
		if (!string.IsNullOrEmpty(TitleStr))
			UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
	}

	public override void OnInactive()
	{
		base.OnInactive();

		if (StateObj != null)
			StateObj.SetActive(false);
	}

	//--------------------------------------------------------------------------------
	// private function
	//--------------------------------------------------------------------------------
	private void CreateObject()
	{
		if (StateObj == null)
			StateObj = ResManager.LoadAndInstantiate("UI", "Town/CardAlbum/CardAlbumPanel");

		if (StateObj != null)
		{
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);

			CardAlbumMng = StateObj.GetComponent<CardAlbumManager>();
		}
		CardAlbumMng.OnEnter();
		TitleStr = TableHelper.GetText(13008);
		UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// msgEx is null when msg is not an EventMessageEx; only the popup and reward cases read
		// it.
		EventMessageEx msgEx = msg as EventMessageEx;

		switch (msg.Msg)
		{
			case "OpenCardDescPopup": CloseAddPopup(typeof(CardDescriptionPopupState), typeof(CardDescriptionPopupState), msgEx.InParams); break;
			case "ResCardAlbumReward": ResCardAlbumReward(msgEx); break;
			// Element tabs pass fixed integer keys and grade tabs pass eRARITY values to the
			// manager's OnTapClick.
			case "OnFireTabClick": CardAlbumMng.OnTapClick(1000); break;
			case "OnWaterTabClick": CardAlbumMng.OnTapClick(2000); break;
			case "OnWindTabClick": CardAlbumMng.OnTapClick(3000); break;
			case "OnGroundTabClick": CardAlbumMng.OnTapClick(4000);break;
			case "OnGradeBClick": CardAlbumMng.OnTapClick(eRARITY.COMMON); break;
			case "OnGradeAClick": CardAlbumMng.OnTapClick(eRARITY.UNCOMMON); break;
			case "OnGradeApClick": CardAlbumMng.OnTapClick(eRARITY.RARE); break;
			case "OnGradeSClick": CardAlbumMng.OnTapClick(eRARITY.ULTRA_RARE); break;
			case "OnGradeSpClick": CardAlbumMng.OnTapClick(eRARITY.TRANS); break;
			case "OnGradeRClick": CardAlbumMng.OnTapClick(eRARITY.LEGEND); break;
		}
	}

	private void ResCardAlbumReward(EventMessageEx msgEx)
	{
		int cardElementIndex = msgEx.GetInParam<int>(0);

		// The cached album entry is updated only if its key is present, but the alert below is
		// shown either way.
		if (CardAlbumStateManager.Instance.CardAlbumList.cardMaps.ContainsKey(cardElementIndex))
		{
			CardAlbumStateManager.Instance.CardAlbumList.cardMaps[cardElementIndex].m_album_state = QuavaRen.CardAlbumState.REWARDED;
			CardAlbumMng.OnEnter();
		}

		UIManager.getinstance.AlertPopupState(TableHelper.GetText(100001), AlertPopupScript.BUTTONTYPE.OK);
	}
}
