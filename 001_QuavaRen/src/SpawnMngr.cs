/// <summary>
/// Random spawning's data: a random draw and the monsters it picks from (MonsterCtrlState_Spawn
/// names them).
/// </summary>
public class SpawnMngr
{
	public class RandData
	{
		public class MonsterData
		{
		}
	}
}
