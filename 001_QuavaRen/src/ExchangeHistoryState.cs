/*
 * History tab state. On entry it selects the History tab, shows the inner background and the
 * history window, redraws its list and fills its trade-sort combo box; on exit it hides the
 * window. The only message it handles stores the chosen sort name in ExchangeStateManager and
 * redraws the list.
 */
using UnityEngine;

//-----------------------------------------------------------------------------

public class ExchangeHistoryState : ExchangeBaseState
{
	//-------------------------------------------------------------------------
	
	public ExchangeHistoryState() : base()
	{
	}
	
	//-------------------------------------------------------------------------
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams( stateParams );
	}
	
	//-------------------------------------------------------------------------
	
	public override void OnEnter()
	{
		base.OnEnter();

		MainWnd.Tabs.SetTab(ExchangeTabType.History);
		MainWnd.SetActiveInnerBackground(true);
		GameUtility.SetActive<ExchangeHistoryWnd>(MainWnd.HistoryWnd,true);
		
		MainWnd.HistoryWnd.OnEnter();
		MainWnd.HistoryWnd.SetComboBoxListItem();
	}

	//-------------------------------------------------------------------------
	
	public override void OnExit()
	{
		base.OnExit();
		
		GameUtility.SetActive<ExchangeHistoryWnd>(MainWnd.HistoryWnd,false);
	}
	
	//-------------------------------------------------------------------------
	
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		EventMessageEx msgEx = msg as EventMessageEx;
		
		switch( msg.Msg )
		{
			// The clicked UILabel arrives as parameter 0, and its GameObject name is stored as the
			// sort name.
			case "OnComboBoxTradeSortClick":		OnComboBoxTradeSortClick   (msgEx.GetInParam<UILabel>(0));		break;
		}
	}
	
	//-------------------------------------------------------------------------

	void OnComboBoxTradeSortClick(UILabel label)
	{
		MonoSingletonWithCreate<ExchangeStateManager>.Instance.HistoryTradeSortName = label.name;
		
		MainWnd.HistoryWnd.ReflashList();
	}
	
}
