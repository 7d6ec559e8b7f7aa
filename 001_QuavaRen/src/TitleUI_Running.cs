/*
 * Running state of the title screen. On entry it keeps the object that holds TitleMain and logs
 * the screen. On exit it closes every popup and destroys that object. When there is no popup left
 * to close, it plays a sound and asks whether to quit. Events open the alert or server-select
 * popup or refresh the server name.
 */
using UnityEngine;

public class TitleUI_Running : TitleUI_Base
{
	private GameObject TitleObj;

	public override void OnEnter()
	{
		base.OnEnter();
		// The parent of TitleMain is kept so that OnExit can destroy the whole title hierarchy at
		// once.
		TitleObj = MonoSingleton<TitleMain>.Instance.transform.parent.gameObject;
		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LogScreen("Title");
	}

	public override void OnExit()
	{
		base.OnExit();
		RemoveAllPopup();
		if (TitleObj != null)
		{
			Object.Destroy(TitleObj);
			TitleObj = null;
		}
	}

	protected override void OnNothingPopupToClose()
	{
		base.OnNothingPopupToClose();
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141);
		UIManager.getinstance.AlertPopupState(TableHelper.GetText(99907), AlertPopupScript.BUTTONTYPE.YESORNO, ApplicationManager.Quit);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx eventMessageEx = msg as EventMessageEx;
		string msg2 = msg.Msg;
		if (msg2 != null)
		{
			switch (msg2)
			{
			case "OpenAlertPopup":
				// The event's in-params are passed on to the alert popup state.
				CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), eventMessageEx.InParams);
				break;
			case "OpenServerSelectPopup":
				CloseAddPopup(typeof(ServerSelectState), typeof(ServerSelectState));
				break;
			case "RenewalServerName":
				MonoSingleton<TitleMain>.Instance.RenewalServerName();
				break;
			}
		}
	}
}
