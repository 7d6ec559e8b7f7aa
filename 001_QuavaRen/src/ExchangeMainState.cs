/*
 * Root UI state of the exchange screen. OnEnter builds the window through ExchangeStateManager and
 * opens the buy tab, and OnActive and OnInactive show and hide the window. OnExit destroys the
 * window, resets the saved filters and restores the gold menu. Tab clicks arrive as event messages
 * and replace the current child popup with the matching tab state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ExchangeMainState : UISubState_Base
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();

		MonoSingletonWithCreate<ExchangeStateManager>.Instance.CreateObject();

        SetTab1();

		TownMainMenuHelper.OnSwitch<TownMenuRankPoint2>();
    }

	private void SetTitle()
	{
		string titleText = TableHelper.GetText (50021);
		UIStateManager.SendEventMessage ("SetTownModeTitleText", titleText);
	}

	public override void OnActive()
	{
		base.OnActive ();

		SetTitle ();

		GameUtility.SetActive<ExchangeMainWnd>(MonoSingletonWithCreate<ExchangeStateManager>.Instance.MainWnd, true);

		TownMainMenuHelper.OnSwitch<TownMenuRankPoint2>();
	}

	public override void OnInactive()
	{
		base.OnInactive ();

		GameUtility.SetActive<ExchangeMainWnd>(MonoSingletonWithCreate<ExchangeStateManager>.Instance.MainWnd, false);
	}

    public override void OnExit()
    {
        base.OnExit();

		MonoSingletonWithCreate<ExchangeStateManager>.Instance.DestroyObject();
		MonoSingletonWithCreate<ExchangeStateManager>.Instance.ResetInfo();

		TownMainMenuHelper.OnSwitch<TownMenuGold>();
    }

    public override RemoveType RemovePopup(bool isActive = true)
    {
        // Checked before the base removal, while the tab popup is still attached.
        bool removeAllPopup = IsRemoveAllPopup();

        RemoveType removeType = base.RemovePopup(isActive);

        // Removing while only a tab state such as ExchangeBuyState is open, with no child of its
        // own, clears all popups.
        if (removeAllPopup == true)
            return RemoveAllPopup();

        return removeType;
    }

    private bool IsRemoveAllPopup()
    {
        UISubState_Base popup = Popup;
        if (popup != null)
        {
            UISubState_Base childPopup = popup.Popup;
            // A tab with its own child popup returns false, leaving only the base removal.
            if (childPopup == null)
            {
                System.Type subClassType = popup.GetType();
                if (subClassType.IsSubclassOf(typeof(ExchangeBaseState)))
                    return true;
            }
        }

        return false;
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "OnTabClick1":
                SetTab1();
                break;
            // The sell tab opens on the "RESHeroTradeInventoryList" message rather than on this
            // click message.
            case "OnTabClick2":
                break;
            case "RESHeroTradeInventoryList":
                SetTab2();
                break;
            case "OnTabClick3":
                SetTab3();
                break;
        }
    }

    private void SetTab1()
    {
        // Clears every popup first so that only one tab state is open at a time.
        RemoveAllPopup();
        SetPopup(typeof(ExchangeBuyState));
    }

    private void SetTab2()
    {
        RemoveAllPopup();
        SetPopup(typeof(ExchangeSellState));
    }

    private void SetTab3()
    {
        RemoveAllPopup();
        SetPopup(typeof(ExchangeHistoryState));
    }
}
