/// <summary>
/// Sound effect ids (rows of Table_SOUND_INFO) named in code; cast to int for PlaySFX. The map
/// zoom row is not known here (SoundManager plays nothing), so it keeps the enum's first value.
/// </summary>
public enum eSFXLIST
{
	MAP_ZOOM_00,
}
