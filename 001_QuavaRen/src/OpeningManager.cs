using UnityEngine;

/// <summary>
/// The opening scene's starter, as TitleManager is the title's: ApplicationManager made ready, then
/// the opening's game state.
/// </summary>
public class OpeningManager : MonoBehaviour
{
	void Awake()
	{
		if (!ApplicationManager.IsValid())
		{
			ApplicationManager.Instance.Init();
		}

		MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(OpeningState_Ready));
	}
}
