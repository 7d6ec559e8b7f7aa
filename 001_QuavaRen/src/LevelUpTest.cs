/*
 * Test scene that sets the player to level 2 with 600 experience, enters the dungeon result UI,
 * and on Home opens the level-up popup with a value of 350.
 */
using UnityEngine;

public class LevelUpTest : MonoBehaviour
{
	private void Awake()
	{
		Singleton<VData>.Instance.Init();
		Singleton<VData>.Instance.Player.setExp(600L);
		Singleton<VData>.Instance.Player.setLevel(2);
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(DungeonUI_ResultSucceed));
	}

	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.Home))
		{
			UIStateManager.SendEventMessage("OpenLevelUpPopup", new object[]
			{
				(long)350
			});
		}
	}
}
