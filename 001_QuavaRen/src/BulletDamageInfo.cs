/// <summary>
/// Carries a character base index and a time value for bullet damage.
/// </summary>
public class BulletDamageInfo
{
	public int CharBaseIndex;
	
	public float Time;
}
