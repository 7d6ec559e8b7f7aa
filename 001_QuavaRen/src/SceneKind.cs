/// <summary>
/// The scenes as UIManager.getCurrentScene reports them.
/// </summary>
public static class SceneKind
{
	public const UIManager.SCENE_ORDER Town = UIManager.SCENE_ORDER.TOWN;
}
