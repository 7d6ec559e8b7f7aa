/// <summary>
/// ParticleEffectManager's precache for the avatar.
/// </summary>
public partial class ParticleEffectManager
{
	/// <summary>
	/// Precache for the avatar's effects. Pools are made on first use, so nothing has to be loaded
	/// ahead here.
	/// </summary>
	public void CreatePlayerPool(ActorData actorData)
	{
	}
}
