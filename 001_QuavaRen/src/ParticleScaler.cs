using UnityEngine;

/// <summary>
/// Resizes one effect: the particle system given and every system under it.
/// </summary>
public static class ParticleScaler
{
	public static void Scale(ParticleSystem particle, float scale)
	{
		if (particle == null)
			return;
		ParticleSystem[] systems = particle.GetComponentsInChildren<ParticleSystem>(true);
		for (int i = 0; i < systems.Length; ++i)
			systems[i].startSize *= scale;
	}
}
