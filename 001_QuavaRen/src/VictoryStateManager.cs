/// <summary>
/// Holds the victory being shown, for the victory frames and the result states.
/// </summary>
public class VictoryStateManager : MonoSingletonWithCreate<VictoryStateManager>
{
	public CBasicVictoryInfo BasicVictroyInfo = new CBasicVictoryInfo();

	/// <summary>
	/// False while the victory screen plays its effects; true once they have all played (or were
	/// skipped).
	/// </summary>
	public bool IsCompleteEffect = true;
}
