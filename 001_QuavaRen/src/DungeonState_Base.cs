/// <summary>
/// Base class for the dungeon game states; SetLoading passes a progress ratio, zero by default, to
/// the owner's LoadingState.
/// </summary>
public class DungeonState_Base : GameState_Base
{
	public DungeonState_Base()
	{
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	
	public virtual void SetLoading(float ratio = 0.0f)
	{
		Owner.SetLoading<LoadingState>(ratio);
	}
}
