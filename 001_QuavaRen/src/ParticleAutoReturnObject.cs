using UnityEngine;

/// <summary>
/// Sits on a pooled effect object (BattleStatusManager's DeathEffect): each time the object is
/// taken out it plays its particles and, once they have played out, goes back to its pool.
/// </summary>
public class ParticleAutoReturnObject : MonoBehaviour
{
	[System.NonSerialized] ParticleSystem[]	mSystems;

	void OnEnable()
	{
		mSystems = GetComponentsInChildren<ParticleSystem>(true);
		for (int i = 0; i < mSystems.Length; ++i)
		{
			mSystems[i].Stop(false);
			mSystems[i].Play(false);
		}
	}

	void Update()
	{
		if (mSystems != null)
		{
			for (int i = 0; i < mSystems.Length; ++i)
			{
				if (mSystems[i] != null && mSystems[i].isPlaying)
					return;
			}
		}

		QueueBehaviour qb = GetComponent<QueueBehaviour>();
		if (qb != null)
			qb.Release();
		else
			gameObject.SetActive(false);
	}
}
