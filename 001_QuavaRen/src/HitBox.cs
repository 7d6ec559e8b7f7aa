/// <summary>
/// One hit of a skill: its hit row and when in the clip it is made (seconds).
/// </summary>
public class HitBox
{
	public float time;
	public Table_SKILL_HIT_DATA hitBox;

	public HitBox(float time, Table_SKILL_HIT_DATA hitBox)
	{
		this.time = time;
		this.hitBox = hitBox;
	}
}
