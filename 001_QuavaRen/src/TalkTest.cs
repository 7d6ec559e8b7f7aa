/*
 * Plays a talk cutscene by its code on demand, initialising resources first if the table manager
 * is not yet valid.
 */
using UnityEngine;


/// <summary>
/// 대화씬 중 특정 씬을 재생하는 테스트 컴포넌트입니다.
/// </summary>
public class TalkTest : MonoBehaviour
{
	CutscenePlayer	Player;
	public int	StartCode	= -1;
	int PlayerID = -1;
	public void OnSimulation()
	{
		if(MonoSingletonWithCreateDontDestory<TableManager>.IsValid() == false)
		{
			ResManager resmanager = MonoSingletonWithCreateDontDestory<ResManager>.Instance;
			resmanager.Init(false);
		}

		if(PlayerID >= 0)
		{
			MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.StopCutscene(PlayerID);
		}

		// A new cutscene starts only if StartCode is set and the previous one has fully stopped.
		// With the default of -1, a call only stops playback.
		if(StartCode >= 0 && MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.IsCompletedStop(PlayerID))
		{
			PlayerID = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.PlayTalk(StartCode, CutsceneType.Talk);		
		}		
	}
}
