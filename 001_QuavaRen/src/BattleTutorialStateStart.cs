/// <summary>
/// Entry state. It waits for OpenTutorialTown, moves to Page01, and answers true when the message
/// carries a reply.
/// </summary>
public class BattleTutorialStateStart : BattleTutorialBaseState
{
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "OpenTutorialTown")
		{
			OwnerTutorialPlayer.SetNextTutorialState(typeof(BattleTutorialStatePage01));
			EventMessageEx eventMessageEx = msg as EventMessageEx;
			if (eventMessageEx != null)
			{
				eventMessageEx.Response(true);
			}
		}
	}
}
