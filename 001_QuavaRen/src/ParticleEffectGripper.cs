using UnityEngine;

/// <summary>
/// Holds one effect fetched from ParticleEffectManager: places, parents and scales it, and plays
/// its particle systems. With IsAutoRelease it goes back to the manager's pool by itself once its
/// particles have played out; otherwise its owner releases it (ParticleEffectContainer.Remove).
/// </summary>
public class ParticleEffectGripper : MonoBehaviour
{
	public string			EffectName;
	public bool				IsAutoRelease = true;

	[System.NonSerialized] ParticleSystem[]	mSystems;
	[System.NonSerialized] bool				mPlaying;

	/// <summary>
	/// Called by the manager each time the effect is taken from its pool: plays it from the start.
	/// </summary>
	public void Init(string effectName)
	{
		EffectName = effectName;
		IsAutoRelease = true;
		mSystems = GetComponentsInChildren<ParticleSystem>(true);
		for (int i = 0; i < mSystems.Length; ++i)
		{
			mSystems[i].Stop(false);
			mSystems[i].Play(false);
		}
		mPlaying = true;
	}

	/// <summary>
	/// True while any of its particle systems still plays. An effect with no particle system has
	/// nothing to play out.
	/// </summary>
	public bool IsAlive()
	{
		if (mSystems == null)
			return false;
		for (int i = 0; i < mSystems.Length; ++i)
		{
			if (mSystems[i] != null && mSystems[i].isPlaying)
				return true;
		}
		return false;
	}

	void Update()
	{
		if (!mPlaying || !IsAutoRelease)
			return;
		if (!IsAlive())
			Release();
	}

	/// <summary>
	/// World position, or the position under its parent when isLocal.
	/// </summary>
	public void SetPosition(Vector3 position, bool isLocal = false)
	{
		if (isLocal)
			transform.localPosition = position;
		else
			transform.position = position;
	}

	public Vector3 GetPosition(bool isLocal)
	{
		return isLocal ? transform.localPosition : transform.position;
	}

	/// <summary>
	/// Moves the effect under parent (its layer too, so a UI effect is drawn by the UI camera),
	/// keeping its local pose.
	/// </summary>
	public void SetParent(Transform parent)
	{
		transform.SetParent(parent, false);
		if (parent != null)
			GameUtility.SetLayer(gameObject, parent.gameObject.layer);
	}

	public void SetScale(float scale)
	{
		transform.localScale = Vector3.one * scale;
	}

	/// <summary>
	/// Stops the particles and gives the effect back to the manager's pool (destroyed when there is
	/// no manager any more).
	/// </summary>
	public void Release()
	{
		if (!mPlaying)
			return;
		mPlaying = false;
		if (mSystems != null)
		{
			for (int i = 0; i < mSystems.Length; ++i)
			{
				if (mSystems[i] != null)
					mSystems[i].Stop(false);
			}
		}
		if (MonoSingletonWithCreate<ParticleEffectManager>.IsValid())
			MonoSingletonWithCreate<ParticleEffectManager>.Instance.Release(this);
		else
			Destroy(gameObject);
	}
}
