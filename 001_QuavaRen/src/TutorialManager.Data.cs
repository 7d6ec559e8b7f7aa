using System.Collections.Generic;

/// <summary>
/// What the pages keep while a tutorial runs: the real inventory (restored on skip or end), the
/// tutorial's own inventory, the monsters a scenario tutorial spawned; and the server's answer.
/// </summary>
public partial class TutorialManager
{
	public AvatarInventory OrigineAvatarInvenMng = null;
	public AvatarInventory TutorialAvatarInvenMng = null;

	/// <summary>
	/// A field: the scenario pages fill it straight from the spawn event's parameter.
	/// </summary>
	public List<MonsterUnit> SpawnMonsterList = null;

	partial void ClearTutorialData()
	{
		OrigineAvatarInvenMng = null;
		TutorialAvatarInvenMng = null;
		SpawnMonsterList = null;
	}

	/// <summary>
	/// The server closed the tutorial (its rewards are already in the inventory).
	/// </summary>
	public void ResCompleteTutorialSuccess(QuavaRen.CRewardList rewardList)
	{
		OnCompleteTutorial();
	}
}
