/*
 * Test scene driver that initializes game data, marks the invite manager as being in a test scene
 * and enters the town UI. Pressing Home opens the world map and then the chapter map for
 * EpisodeIndex.
 */
using UnityEngine;

public class EpisodeTest : MonoBehaviour
{
	public int EpisodeIndex = 1001;

	private void Awake()
	{
		Singleton<VData>.Instance.Init();
		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsTestScene = true;
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(TownUI_Running));
	}

	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.Home))
		{
			UIStateManager.SendEventMessage("OpenWorldmap");
			UIStateManager.SendEventMessage("OpenChaptermap", new object[]
			{
				this.EpisodeIndex
			});
		}
	}
}
