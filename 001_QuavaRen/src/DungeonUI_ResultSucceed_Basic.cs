/*
 * Base popup of the victory screen. On first entry it instantiates the town main panel, hidden and
 * with the mail, chat and option buttons off. It also instantiates the victory panel, set up for a
 * scenario, challenge tower or raid result. The popup is made unclosable, so a close attempt lands
 * in OnBlockClosePopup, which plays a sound and asks whether to quit the application. Events
 * refresh the town panel's user, goods, title and action point display, and open level-up, reward
 * and item or card description popups.
 */
using UnityEngine;

public class DungeonUI_ResultSucceed_Basic : UISubState_Base
{
	private GameObject						TownMainObj;
	private TownMainManager					TownMainManager;
	
	private GameObject						VictoryObj;
	private VictoryManager					VictoryMng;

	public DungeonUI_ResultSucceed_Basic()
	{
	}

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		SetPossibleClose(false);
	}
	
	public override void	OnEnter()
	{
		base.OnEnter();
		//타운 화면 UI로드
		if (TownMainObj == null)
		{
			TownMainObj = ResManager.LoadAndInstantiate("UI", "/Town/Main/TownMainPanel", false, true);
			GameUtility.SetInstancingObject(TownMainObj, UIManager.getinstance.PanelNGUI1.transform, false);

			// The panel starts hidden; the owning state's SetEnableTopBar shows it only while an
			// inventory, skill, shop or chapter map popup is open.
			TownMainObj.gameObject.SetActive(false);
			TownMainManager = TownMainObj.GetComponent<TownMainManager>();
			TownMainManager.ChangeMode(true);
			TownMainManager.SetMailButtonEnable(false);
			TownMainManager.SetChatButtonEnable(false);
			TownMainManager.SetOptionButtonEnable(false);
		}

		//결산 UI
		if( VictoryObj == null)
		{
			VictoryObj = ResManager.LoadAndInstantiate("UI", "/Common/VictoryPopup/VictoryPanel", false, true);
			GameUtility.SetInstancingObject(VictoryObj, UIManager.getinstance.PanelNGUI1.transform, false);
			VictoryMng = VictoryObj.GetComponent<VictoryManager>();

			if (DungeonManager.IsDungeon(DungeonType.Scenario))
			{
				VictoryMng.OnEnterChapter(Singleton<VData>.Instance.Dungeon.reward);
			}
			else if (DungeonManager.IsDungeon(DungeonType.ChallengeTower))
			{
				VictoryMng.OnEnterChallenge();
			}
			else if (DungeonManager.IsDungeon(DungeonType.Raid) && HasParam(0))
			{
				VictoryMng.OnEnterRaid(GetParam<QuavaRen.CRewardRaid>(0));
			}
		}
		// Runs on every entry, not only the first, so the action point display is refreshed each
		// time.
		TownMainManager.TownMenuActionPoint.OnReflash();
	}

	public override void	OnExit()
	{
		base.OnExit();

		if (TownMainManager != null)
		{
            ResManager.Destroy(TownMainObj);
			TownMainManager = null;
		}

		if (VictoryObj != null)
		{
            ResManager.Destroy(VictoryObj);
			VictoryObj = null;
		}
	}

	public override void	OnActive()
	{
		base.OnActive();
		if (VictoryObj != null)
			VictoryObj.SetActive(true);
	}

	public override void	OnInactive()
	{
		base.OnInactive();

		// IsActive is set to true after base.OnInactive, so while covered the state still reports
		// active and only the victory panel is hidden.
		IsActive = true;

		if (VictoryObj != null)
			VictoryObj.SetActive(false);
	}

	public override void	OnBlockClosePopup()
	{
		base.OnBlockClosePopup();

		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1.0f);
		UIManager.getinstance.AlertPopupState(TableHelper.GetText(99907), AlertPopupScript.BUTTONTYPE.YESORNO, ApplicationManager.Quit);
	}

	public override void	OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx msgEx = msg as EventMessageEx;
		
		switch (msg.Msg)
		{
			case "OpenFirstChapterRewardEffect": AddPopup( typeof(RewardFirstChapterState), msgEx.InParams); break;
			case "OpenLevelUpPopup":
				AddPopup( typeof(LevelUpPopupState), msgEx.InParams); break;
			
			case "OpenItemDescPopup":
			case "OpenCardDescPopup":
			{
				// Description popups open only when this popup is on top or a description popup
				// already is. Opening one kind first removes the other, so at most one shows,
				// built from the slot in InParams[0].
				if (Parent.Popup == this || Parent.Popup.GetType() == typeof(ItemDescriptionPopupState) || Parent.Popup.GetType() == typeof(CardDescriptionPopupState))
				{
					if (msg.Msg == "OpenItemDescPopup")
					{
						RemovePopup(typeof(CardDescriptionPopupState), false);
						CloseAddPopup(typeof(ItemDescriptionPopupState), typeof(ItemDescriptionPopupState), new object[] {ItemDescPopupAppear.DungeonResult, msgEx.InParams[0] as ItemSlot});
					}
					else
					{
						RemovePopup(typeof(ItemDescriptionPopupState), false);
						CloseAddPopup(typeof(CardDescriptionPopupState), typeof(CardDescriptionPopupState), new object[] {CardDescPopupAppear.DungeonResult, msgEx.InParams[0] as CardSlot});
					}
				}
			} break;
			
			case "UpdateUserInfo":
			{
				if (TownMainManager != null)
					TownMainManager.UpdateUser();
			} break;

			case "UpdateGoodsText":
			{
				if (TownMainManager != null)
					TownMainManager.UpdateGoods();
			} break;

			case "SetTownModeTitleText":
			{
				if (TownMainManager != null && msgEx.IsInParam(0))
					TownMainManager.UpdateTitle((string)msgEx.InParams[0]);
			} break;
			
			case "NotiChargeActionPoint":
                {
                    TownMainManager.TownMenuActionPoint.OnReflash();
                }
                break;
		}
	}

	public void	SetEnableTopBar(bool isEnable)
	{
		if (TownMainManager != null)
		{
			TownMainManager.gameObject.SetActive(isEnable);
		}
	}
}
