/*
 * Shows an item's description popup as a UI sub-state, built from an item slot and an item owner.
 * SetParams decides whose class, job and job level the popup is judged against: a hero info in
 * param 2, separate values in params 2 to 4, or the current player. OnEnter loads the popup prefab
 * once under the second NGUI panel. InitPopup then places and dims it according to the appearance
 * value in param 0. OnActive and OnInactive only show or hide that object, and OnExit destroys it.
 * Events close the state or refresh the popup's buttons after an item-lock response.
 */
using UnityEngine;
using QuavaRen;

public class ItemDescriptionPopupState : UISubState_Base
{
	private GameObject		StateObj;
	private ItemDescriptionPopup ItemPopup;

	private eREQUIREMENT_CLASS	ItemOwnerClass;
	private eREQUIREMENT_JOB	ItemOwnerJob;
	private int					ItemOwnerJobLevel;

	public ItemDescriptionPopupState()
	{ }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		// A hero info in param 2 wins over the three-value form, so params 3 and 4 are ignored
		// whenever param 2 is a CBattleHeroInfo.
		if (IsParamType<CBattleHeroInfo>(2))
		{
			CBattleHeroInfo heroInfo= GetParam<CBattleHeroInfo>(2);
			ItemOwnerClass	= (eREQUIREMENT_CLASS)heroInfo.m_templateID;
			ItemOwnerJob	= (eREQUIREMENT_JOB)heroInfo.m_job;
			ItemOwnerJobLevel = heroInfo.m_jobLevel;
		}
		else if (HasParam(2) && HasParam(3) && HasParam(4))
		{
			ItemOwnerClass		= GetParam<eREQUIREMENT_CLASS>(2);
			ItemOwnerJob		= GetParam<eREQUIREMENT_JOB>(3);
			ItemOwnerJobLevel	= GetParam<int>(4);
		}
		else
		{
			ItemOwnerClass	= Singleton<VData>.Instance.Player.pClass;
			ItemOwnerJob	= Singleton<VData>.Instance.Player.Job;
			ItemOwnerJobLevel = Singleton<VData>.Instance.Player.JobLevel;
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();
		// 팝업을 로드합니다.
		if(StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI","/Common/ItemPopup/ItemDescriptionPopup");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);
			ItemPopup = StateObj.GetComponent<ItemDescriptionPopup>();
		}
		// InitPopup reads the owner fields, so it relies on SetParams having filled them before
		// the state is entered.
		InitPopup((ItemDescPopupAppear)StateParams[0]);
	}

	public override void OnExit()
	{
		base.OnExit();
		if(StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}

	public override void OnActive()
	{
		base.OnActive();
		if (StateObj != null)
		{
			StateObj.SetActive(true);
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();
		if (StateObj != null)
		{
			StateObj.SetActive(false);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx msgEx = msg as EventMessageEx;

		switch(msg.Msg)
		{
		case "OnClickCloseItemDescPopup":
			CloseThisPopup(msgEx);
			break;

		case "RES_ItemLock":
			if (ItemPopup != null)
			{
				ItemPopup.InitButtons();
			}
			break;
		}
	}

	void CloseThisPopup(EventMessageEx msgEx)
	{
		// A close message without param 0 is ignored, and so is one that arrives before the popup
		// exists.
		if (ItemPopup == null
			|| !msgEx.IsInParam(0))
		{
			return;
		}
		// The message carries the popup that asked to close, so a close click from another popup
		// instance leaves this state alone.
		if (ItemPopup == msgEx.GetInParam<ItemDescriptionPopup>(0))
		{
			SelfRemove(false);
		}
	}

	void InitPopup(ItemDescPopupAppear app)
	{
		// The slot is taken with 'as', but most branches and the final Init call dereference it,
		// so param 1 must hold an ItemSlot.
		ItemSlot itemSlot = StateParams[1] as ItemSlot;

		switch (app)
		{
		case ItemDescPopupAppear.Inven:
			{
				ItemPopup.InitDim(true);
				// The popup's side follows the slot's world x. For example, x = -0.4 gives an
				// offset of (-320, 0, 0), and x = 0 or more gives (320, 0, 0).
				ItemPopup.InitPos(320f * (itemSlot.transform.position.x < 0f ? Vector3.left : Vector3.right));
				break;
			}
		case ItemDescPopupAppear.FriendInfo:
			{
				ItemPopup.InitDim(true);
				ItemPopup.InitPos(320f * (itemSlot.transform.position.x < 0f ? Vector3.left : Vector3.right));
				ItemPopup.InitHeroInfo((CHeroInfo)GetParam<CBattleHeroInfo>(2));
				break;
			}
		case ItemDescPopupAppear.DungeonResult:
			{
				ItemPopup.InitDim(true, true);
				ItemPopup.InitPos(Vector3.right * 320f);
				ItemPopup.SetDimFullPos(Vector3.zero);
				break;
			}
		case ItemDescPopupAppear.ChapterInfo:
			{
				ItemPopup.InitDim(true);
				ItemPopup.InitPos(Vector3.right * 320f);
				break;
			}
		case ItemDescPopupAppear.RaidEnterPop:
			{
				ItemPopup.InitDim(true, true);
				ItemPopup.InitPos(Vector3.right * 415f);
				ItemPopup.SetDimFullPos(Vector3.down * 68f);
				break;
			}
		case ItemDescPopupAppear.BattlePass:
			{
				ItemPopup.InitDim(true, true);
				ItemPopup.InitPos(Vector3.zero);
				ItemPopup.SetDimFullPos(Vector3.zero);
				ItemPopup.SetPanelSortOrder(100);
				break;
			}
		case ItemDescPopupAppear.BuyGachaItem:
		case ItemDescPopupAppear.AdvancedJobPopup:
			{
				ItemPopup.InitDim(true, true);
				ItemPopup.SetDimFullPos(Vector3.zero);
				ItemPopup.InitPos(Vector3.zero);
				break;
			}
		case ItemDescPopupAppear.ExchangeBuy:
			{
				ItemPopup.InitDim(true);
				ItemPopup.InitPos(320f * (itemSlot.transform.position.x < 0f ? Vector3.left : Vector3.right));
				ItemPopup.SetActiveExchangeBuyButton(true);
				break;
			}
		case ItemDescPopupAppear.ExchangeSell:
			{
				ItemPopup.InitDim(true);
				ItemPopup.InitPos(320f * (itemSlot.transform.position.x < 0f ? Vector3.left : Vector3.right));
				// The sell button appears only for slots strictly right of x = 0. A slot at
				// exactly 0 is placed on the right but gets no button.
				ItemPopup.SetActiveExchangeSellButton(itemSlot.transform.position.x > 0f);
				break;
			}
		case ItemDescPopupAppear.ExchangeHistory:
			{
				ItemPopup.InitDim(true);
				ItemPopup.InitPos(320f * (itemSlot.transform.position.x < 0f ? Vector3.left : Vector3.right));
				break;
			}
		default:
			{
				ItemPopup.InitDim(true, true);
				ItemPopup.SetDimFullPos(Vector3.zero);
				ItemPopup.InitPos(Vector3.zero);
				break;
			}
		}

		// Param 2 is passed only if it is an InvenPanelManager. A hero info or an enum there
		// becomes null through the 'as' cast.
		ItemPopup.Init(itemSlot.GetItemUnit, ItemOwnerClass, ItemOwnerJob, ItemOwnerJobLevel, HasParam(2) ? StateParams[2] as InvenPanelManager : null);
	}
}
