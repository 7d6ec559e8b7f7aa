/*
 * UI state for a dungeon in progress. On entry it opens DungeonUI_Running_Basic as the base popup
 * and, when a DungeonManager exists, logs the dungeon type as a screen name. OnEvent maps messages
 * to chat, options, pause, alert, shop and defeat popups. The defeat popup replaces all others and
 * hides the basic UI until a close-and-continue message shows it again. Cut-scene messages hide
 * and show the parent of the game UI manager. OnPrecache queues preloads of town, common and
 * dungeon panels, victory effects and every damage font, so later screens load from cache.
 */
using UnityEngine;

public class DungeonUI_Running : DungeonUI_Base
{
	public	DungeonUI_Running_Basic	BasicUIState;

	private DefeatPopupState		DefeatState = null;

	public DungeonUI_Running()
	{
	}
	
	public override void		OnEnter()
	{
		base.OnEnter();
		BasicUIState = this.SetPopup(typeof(DungeonUI_Running_Basic)) as DungeonUI_Running_Basic;

		if (MonoSingletonWithCreate<DungeonManager>.IsValid())
		{
			MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LogScreen(MonoSingletonWithCreate<DungeonManager>.Instance.DgType.ToString());
		}
	}
	
	public override void		OnExit()
	{
		// Both tracked popups are marked closable and their references dropped before base.OnExit
		// tears the state down.
		OnCloseDefeatPopup();
		OnCloseBasicPopup();
		base.OnExit();
	}
	
	public override void		OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx	msgEx = msg as EventMessageEx;
		
		switch (msg.Msg)
		{
			case "OpenChattingPanel":
			{
				// Any existing chat popup is removed first, then a fresh one is added through the
				// current top popup.
				RemovePopup(typeof(ChatState), false);
				Popup.CloseAddPopup(typeof(ChatState), typeof(ChatState), msgEx.InParams);
			}break;

			case "OpenGameOption":			AddPopup(typeof(GameOptionState), new object[]{msg}); break;

			case "OnClickPauseButton":
			{
				// PvP and Collect dungeons never open the pause popup, including from the
				// back-button path in DungeonUI_Running_Basic.
				if (!DungeonManager.IsDungeon(DungeonType.PvP) && !DungeonManager.IsDungeon(DungeonType.Collect))
				{
					AddPopup(typeof(PausePopupState), new object[] { msg });
				}
			} break;

			case "OpenAlertPopup":			CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), msgEx.InParams); break;
			case "OpenShop":
			{
				AddSinglePopup(typeof(ShopPanelState), msgEx.InParams);
				UIStateManager.SendEventMessage("OpenCustomTopBar");
			} break;

			case "OpenDefeatPopup":
			{
				// Clears the popups and hides the dungeon panel before the defeat popup opens.
				// CloseDefeatPopupAndContinue shows the panel again; CloseDefeatPopup leaves it
				// hidden.
				RemoveAllPopup();
				if (BasicUIState != null)
				{
					BasicUIState.SetEnableBasicUI(false);
				}

				OnOpenDefeatPopup(msgEx);
			} break;

			case "CloseDefeatPopup":
			{
				OnCloseDefeatPopup();
				RemovePopup(typeof(DefeatPopupState), false);
			} break;

			case "CloseDefeatPopupAndContinue":
			{
				OnCloseDefeatPopup();
				RemovePopup(typeof(DefeatPopupState), false);
				if (BasicUIState != null)
				{
					BasicUIState.SetEnableBasicUI(true);
				}
			} break;

			case "NotiNewChatTab":			MonoSingleton<GameUIManger>.Instance.NotiChatNewActive(); break;
			// The game UI hierarchy above GameUIManger is hidden for a cut scene; both the end
			// message and the next tutorial focus show it again.
			case "StartCutScenePlay":		MonoSingleton<GameUIManger>.Instance.transform.parent.gameObject.SetActive(false); break;
			case "EndCutScenePlay":			MonoSingleton<GameUIManger>.Instance.transform.parent.gameObject.SetActive(true); break;
			case "NextTutorialCutSceneFocus":	MonoSingleton<GameUIManger>.Instance.transform.parent.gameObject.SetActive(true); break;

			case "SetPrecache":				OnPrecache(); break;
		}
	}

	protected virtual void	OnPrecache()
	{
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Inventory/InventoryPanel.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Inventory/Windows/FrameItemStorage.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Inventory/Windows/FrameCardEquip.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Inventory/Windows/FrameCardStorage.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Inventory/Windows/FrameCardList.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Skill/SkillPanel.prefab");

		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Common/GameOption/GameOptionPopupPanel.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Shop/ShopPanel.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Common/Chatting/ChatPanel.prefab");

		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Common/ItemPopup/ItemDescriptionPopup.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Common/CardPopup/CardDescriptionPopup.prefab");

		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Dungeon/TalkPanel.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Dungeon/PausePopupPanel.prefab");

		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Town/Main/TownMainPanel.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Common/VictoryPopup/VictoryPanel.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("Effect", "UI/Scene/FX_UI_victory.prefab");
		MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("Effect", "UI/Scene/FX_UI_last2.prefab");

		DamageFontCache();
	}

	public void DamageFontCache()
	{
		System.Array damageFontTypes = System.Enum.GetValues(typeof(DamageFontType));
		// Requests one font per DamageFontType value; with five values the log reads "Font cache :
		// 5".
		foreach (DamageFontType fontType in damageFontTypes)
		{
			MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("Font", GameUIManger.GetFontName(fontType));
		}
		Debug.Log(string.Format("Font cache : {0}", damageFontTypes.Length), GameLogType.LoadCache);
	}

	protected void OnOpenDefeatPopup(EventMessageEx msgEx)
	{
		// Parameter 0 of the message must be a DefeatType and is the only parameter given to the
		// defeat popup. Its reference is kept so OnCloseDefeatPopup can make it closable later.
		DefeatState = AddSinglePopup(typeof(DefeatPopupState), new object[]{msgEx.GetInParam<DefeatType>(0)}) as DefeatPopupState;
	}

	protected void OnCloseDefeatPopup()
	{
		if (DefeatState != null)
		{
			DefeatState.SetPossibleClose(true);
			DefeatState = null;
		}
	}

	protected void OnCloseBasicPopup()
	{
		if (BasicUIState != null)
		{
			BasicUIState.SetPossibleClose(true);
			BasicUIState = null;
		}
	}
}
