/*
 * Drives the dungeon victory screen as a UI state. It hides the dungeon main UI object passed as
 * parameter 0 and opens DungeonUI_ResultSucceed_Basic as the base popup. While the basic popup is
 * on top, open and close messages open popups of this state's own; otherwise they are routed down
 * the current popup chain. The basic popup is made closable only on exit, so CloseAllPopupDungeon
 * stops at it. After any message whose name contains OPEN or CLOSE, the top bar is shown or hidden
 * to match the open sub popups.
 */
using UnityEngine;

public class DungeonUI_ResultSucceed : DungeonUI_ResultBase
{
	private DungeonUI_ResultSucceed_Basic	BasicUIState;
	private GameObject						GameMainUIObj; //던전메인
	private GameObject						UIPoolObj;

	public DungeonUI_ResultSucceed()
	{
	}
	
	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		if (HasParam(0))
		{
			GameMainUIObj = stateParams[0] as GameObject;
			GameMainUIObj.SetActive(false);
		}
	}
	
	public override void	OnEnter()
	{
		base.OnEnter();
		UIManager.getinstance.DungeonDirectionMode(false);
		BasicUIState = this.SetPopup(typeof(DungeonUI_ResultSucceed_Basic)) as DungeonUI_ResultSucceed_Basic;

		// Parameter 1 is optional; only an explicit true raises the alert.
		if (HasParam(1) && GetParam<bool>(1))
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(2213), AlertPopupScript.BUTTONTYPE.OK, null);
		}
	}
	
	public override void	OnExit()
	{
		// Marks the basic popup closable before base.OnExit and RemoveAllPopup run, since it
		// refuses to close otherwise.
		OnCloseBasicPopup();
		base.OnExit();
		RemoveAllPopup();

		//던전 결과 씬
		if (GameMainUIObj != null)
		{
			Destroy(GameMainUIObj);
			GameMainUIObj = null;
		}

		// 이펙트 매니저 부분파괴
		if (MonoSingletonWithCreate<ParticleEffectManager>.IsValid())
		{
			MonoSingletonWithCreate<ParticleEffectManager>.Instance.AllRelease();
		}
	}
	
	public override void	OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx msgEx = msg as EventMessageEx;

		bool isBasicPopup = (Popup != null && Popup.GetType() == typeof(DungeonUI_ResultSucceed_Basic));
			
		if (isBasicPopup)
		{
			switch (msg.Msg)
			{
				case "OpenInventory":
				{
					SetPopup(typeof(InventoryState));
				} break;
				
				case "OpenSkillPanel":
				{
					SetPopup(typeof(SkillPanelState));
				} break;
				
				case "OpenChaptermap":
				{
					GameStateManager.SendEventMessage("GoLobby", new object[]{typeof(ChapterMapState), msgEx.GetInParam<int>(0)});
				} break;

				case "OpenShop":
				{
					this.SetPopup(typeof(ShopPanelState), msgEx.InParams);
				} break;

				case "OpenAlertPopup":
				{
					CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), msgEx.InParams);
				} break;
			}
		}
		else
		{
			switch (msg.Msg)
			{
				case "OpenSkillPanel":
				{
					Popup.RecursiveSetParentPopup(1, typeof(SkillPanelState));
				} break;

				case "OpenShop":
				{
					Popup.RecursiveSetParentSinglePopup(1, typeof(ShopPanelState), msgEx.InParams);
				} break;

				case "OpenAlertPopup":
				{
					this.Popup.CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), msgEx.InParams);
				} break;

				case "OpenCommonRewardEffect":
				{
					this.Popup.CloseAddPopup(typeof(CommonRewardEffectState), typeof(CommonRewardEffectState), new object[]{msgEx.GetInParam<CommonRewardEffectData>(0)});
				} break;

				case "RemoveThatState":
				{
					Popup.RemoveAllPopup();
					RemovePopup(true);
					SetEnableTopBar();
				} break;
			}
		}

		if (msg.Msg == "CloseAllPopupDungeon")
		{
			CloseAllPopupDungeon();
		}
		
		// Matching is case-insensitive, so "CloseAllPopupDungeon" and "OpenShop" both refresh the
		// top bar, while "RemoveThatState" refreshes it in its own case.
		if (msg.Msg.ToUpper().Contains("OPEN"))
		{
			this.SetEnableTopBar();
		}
		else if (msg.Msg.ToUpper().Contains("CLOSE"))
		{
			this.SetEnableTopBar();
		}
	}

	private void CloseAllPopupDungeon()
	{
		// Pops the top popup for as long as it allows closing. The basic popup is set unclosable
		// in its SetParams, so the loop ends at it, or when no popup is left.
		while (Popup != null && Popup.IsPossibleClose())
		{
			this.RemovePopup(true);
		}
	}

	private void SetEnableTopBar()
	{
		if (BasicUIState == null)
		{
			return;
		}

		// The top bar is shown only while an inventory, skill, shop or chapter map sub popup is
		// found.
		bool isOpen = this.FindSubPopup(typeof(InventoryState)) != null ||
						this.FindSubPopup(typeof(SkillPanelState)) != null ||
						this.FindSubPopup(typeof(ShopPanelState)) != null ||
						null != this.FindSubPopup(typeof(ChapterMapState));

		BasicUIState.SetEnableTopBar(isOpen);
	}

	private void OnCloseBasicPopup()
	{
		if (BasicUIState != null)
		{
			BasicUIState.SetPossibleClose(true);
			BasicUIState = null;
		}
	}
}
