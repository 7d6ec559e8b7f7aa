/*
 * Drives the three exchange tab buttons. Awake selects Buy, makes each tab's VButton send
 * "OnTabClick1" to "OnTabClick3", which ExchangeMainState handles, and sets the tab label text
 * ids. SetTab and SetNew light up only the given tab.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExchangeTabs : MonoBehaviour
{
    private ExchangeTabType CurTabType;

	public UICommonTabNew TabBuy;
    public UICommonTabNew TabSell;
    public UICommonTabNew TabHistory;

    private void Awake()
    {
        SetTab(ExchangeTabType.Buy);
		SetTabEvent ();
		SetStringTab ();
    }

    public void SetTab(ExchangeTabType type)
    {
        CurTabType = type;

        // Unassigned tabs are skipped; at most one assigned tab is enabled for a given type.
        if (TabBuy) TabBuy.SetEnable(type == ExchangeTabType.Buy);
        if (TabSell) TabSell.SetEnable(type == ExchangeTabType.Sell);
        if (TabHistory) TabHistory.SetEnable(type == ExchangeTabType.History);
    }

    public void SetNew(ExchangeTabType type, bool isNew)
    {
        // Marking one tab also clears the new mark on the other two.
        if (TabBuy) TabBuy.SetEnableNew(type == ExchangeTabType.Buy ? isNew : false);
        if (TabSell) TabSell.SetEnableNew(type == ExchangeTabType.Sell ? isNew : false);
        if (TabHistory) TabHistory.SetEnableNew(type == ExchangeTabType.History ? isNew : false);
    }

	private void SetTabEvent()
	{
		SetButtnEvent (TabBuy, "OnTabClick1");
		SetButtnEvent (TabSell, "OnTabClick2");
		SetButtnEvent (TabHistory, "OnTabClick3");
	}

	private void SetStringTab()
	{
		if (TabBuy) TabBuy.SetString(3000);
		if (TabSell) TabSell.SetString(3001);
		if (TabHistory) TabHistory.SetString(3002);
	}

	private void SetButtnEvent(MonoBehaviour mono, string msg)
	{
		if (mono != null) {
			VButton cmpt = mono.GetComponentInChildren<VButton>();
			if (cmpt != null) {
				cmpt.SetEventMessage (msg);
			}
		}
	}
}
