// Sound stand-in: headless, nothing is played or heard.
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Background music and sound effects. Headless nothing is heard: every Play gives no
/// SoundGripper (callers check for null) and the BGM calls do nothing.
/// </summary>
public partial class SoundManager : MonoSingletonWithCreate<SoundManager>
{
	/// <summary>
	/// Grippers handed out and not released yet (SoundGripper removes itself on release).
	/// </summary>
	public List<SoundGripper> GripperPooling = new List<SoundGripper>();

	#region SFX

	/// <summary>
	/// A Table_SOUND_INFO row by index.
	/// </summary>
	public SoundGripper PlaySFX(int index, float volume = 1f)
	{
		return null;
	}

	/// <summary>
	/// A row played at a transform (it follows it).
	/// </summary>
	public SoundGripper PlaySFX(int index, Transform trans)
	{
		return null;
	}

	public SoundGripper PlaySFX(Table_Code code, Transform trans = null)
	{
		return null;
	}

	public SoundGripper PlaySFX(eSFX_RES sfx)
	{
		return PlaySFX((int)sfx, 1f);
	}

	public static SoundGripper PlaySFX(Table_SOUND_INFO sfx, Transform trans)
	{
		return null;
	}

	#endregion

	#region BGM

	/// <summary>
	/// Loads the music asynchronously and fades it in (isFade) in place of the current one.
	/// </summary>
	public void PlayAsyncBGM(Table_Code code, bool isFade = true)
	{
	}

	public void PlayAsyncBGM(string path, float volume, bool isLoop, bool isFade)
	{
	}

	public void PlayBGM(Table_Code code)
	{
	}

	public void StopBGM()
	{
	}

	#endregion

	#region Pools

	/// <summary>
	/// Preloads the monsters' sounds (monster index, count).
	/// </summary>
	public void CreateMonsterPool(Dictionary<int, int> monsters)
	{
	}

	#endregion
}
