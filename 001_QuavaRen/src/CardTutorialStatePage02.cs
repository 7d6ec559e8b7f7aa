/// <summary>
/// Starts nothing on entry. The talk begins only when OpenTopTutorialTown arrives: that creates the
/// talk from the current table's dialog, locks popup closing, closes town popups, plays the first
/// line and replies true. NextTutorialTalk hides the talk and moves to Page03.
/// </summary>
public class CardTutorialStatePage02 : CardTutorialBaseState
{
	private void PlayTalk(EventMessageEx msgEx)
	{
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialTalk(OwnerTutorialPlayer.CurTable.tutorial_Dialog.index);
		UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CloseAllPopupTownAndToggle(0.4f);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
		msgEx.Response(true);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialTalk")
		{
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.Hide();
			OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage03));
		}
		else if (msg.Msg == "OpenTopTutorialTown")
		{
			PlayTalk(msg as EventMessageEx);
		}
	}
}
