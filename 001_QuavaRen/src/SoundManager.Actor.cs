/// <summary>
/// The player's sound pool, apart because ActorData comes from the units part.
/// </summary>
public partial class SoundManager
{
	/// <summary>
	/// Preloads the hero's sounds; nothing to load headless.
	/// </summary>
	public void CreatePlayerPool(ActorData actor)
	{
	}
}
