/*
 * Starting state of the scenario tutorial: on "OpenCompleteTutorial" or "OpenTutorialTown" it
 * moves to page 01.
 */
using UnityEngine;

public class ScenarioTutorialStateStart : ScenarioTutorialBaseState
{
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		if (msg.Msg == "OpenCompleteTutorial" || msg.Msg == "OpenTutorialTown") {
			OwnerTutorialPlayer.SetNextTutorialState(typeof(ScenarioTutorialStatePage01));
			// Only an EventMessageEx can be answered, so a plain EventMessage advances the state
			// without any response.
			EventMessageEx msgResponse = msg as EventMessageEx;
			if (msgResponse != null) {
				msgResponse.Response(true);
			}
		}
	}
}
