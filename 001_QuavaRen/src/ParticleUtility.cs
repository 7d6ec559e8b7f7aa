using UnityEngine;

/// <summary>
/// Resizes effects to the screen (UIResolutionMng's ratio) or to a UI frame: particle sizes, and
/// the emitters' shapes through their transforms.
/// </summary>
public static class ParticleUtility
{
	/// <summary>
	/// One particle system: its particles' start size times scale.
	/// </summary>
	public static void Scale(ParticleSystem particle, float scale)
	{
		if (particle == null)
			return;
		particle.startSize *= scale;
	}

	/// <summary>
	/// Every particle system under root (inactive ones too with includeInactive).
	/// </summary>
	public static void ScaleByTransform(Transform root, float scale, bool includeInactive = false)
	{
		if (root == null)
			return;
		ParticleSystem[] systems = root.GetComponentsInChildren<ParticleSystem>(includeInactive);
		for (int i = 0; i < systems.Length; ++i)
			Scale(systems[i], scale);
	}

	/// <summary>
	/// Every particle system under root: its emitter's shape stretched by emitScale, through the
	/// emitter's transform. gravityScale is for the particles' gravity, which the headless particle
	/// systems do not simulate, so it changes nothing here.
	/// </summary>
	public static void ScaleByTransformVector3(Transform root, Vector3 emitScale, float gravityScale, bool includeInactive = false)
	{
		if (root == null)
			return;
		ParticleSystem[] systems = root.GetComponentsInChildren<ParticleSystem>(includeInactive);
		for (int i = 0; i < systems.Length; ++i)
		{
			Transform t = systems[i].transform;
			t.localScale = Vector3.Scale(t.localScale, emitScale);
		}
	}
}
