/// <summary>
/// First battle tutorial page. It locks popup closing and closes town popups with 0.4f, then
/// creates the talk window from the current table's dialog index and shows its first line.
/// NextTutorialTalk moves to Page02.
/// </summary>
public class BattleTutorialStatePage01 : BattleTutorialBaseState
{
	public override void Play()
	{
		base.Play();
		UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CloseAllPopupTownAndToggle(0.4f);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialTalk(OwnerTutorialPlayer.CurTable.tutorial_Dialog.index);
		MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialTalk.PlayNow();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "NextTutorialTalk")
		{
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage02));
		}
	}
}
