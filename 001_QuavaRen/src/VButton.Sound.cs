/// <summary>
/// VButton's click sound, played through the SoundManager.
/// </summary>
public partial class VButton
{
	partial void PlayClickSound()
	{
		if (MonoSingletonWithCreate<SoundManager>.IsValid())
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(btnSoundIdx, 1f);
	}
}
