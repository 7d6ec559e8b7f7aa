using System.Collections.Generic;

/// <summary>
/// The effects one owner (a hit box, a buff, the game's gold flight) has attached, so that it can
/// take them back one by one or all at once.
/// </summary>
public class ParticleEffectContainer
{
	private List<ParticleEffectGripper> Grippers = new List<ParticleEffectGripper>();

	/// <summary>
	/// Takes the named effect from ParticleEffectManager and keeps it; null when there is no
	/// manager.
	/// </summary>
	public ParticleEffectGripper Attach(string effectName)
	{
		ParticleEffectGripper gripper = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject(effectName);
		if (gripper != null)
			Grippers.Add(gripper);
		return gripper;
	}

	/// <summary>
	/// Releases an effect this container holds; others are left alone.
	/// </summary>
	public void Remove(ParticleEffectGripper gripper)
	{
		if (gripper == null || !Grippers.Remove(gripper))
			return;
		gripper.Release();
	}

	public void RemoveAll()
	{
		ParticleEffectGripper[] all = Grippers.ToArray();
		Grippers.Clear();
		for (int i = 0; i < all.Length; ++i)
		{
			if (all[i] != null)
				all[i].Release();
		}
	}
}
