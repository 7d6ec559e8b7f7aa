/// <summary>
/// The challenge tower's chapter (parameter 0 the tower's table index). The tower has no sectors:
/// ChallengeTowerLogicManager runs the stage, and the server's stage-end answer, not this chapter,
/// ends it.
/// </summary>
public class ChapterChallengeTowerState : ChapterState
{
	protected int TowerIndex;

	protected Table_TOWER_OF_CHALLENGE TowerInfo;

	protected override void SetMapInfo(int idx)
	{
		TowerIndex = idx;
		TowerInfo = TableManager.Get<Table_TOWER_OF_CHALLENGE>(TowerIndex);
	}
}
