/// <summary>
/// Sound effects the code plays by name; each value is its Table_SOUND_INFO row.
/// </summary>
public enum eSFX_RES
{
	SFX_COMMON_BUTTON = 141,
}
