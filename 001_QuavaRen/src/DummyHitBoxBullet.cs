/*
 * Shows a skill bullet that moves in a straight line and then clears itself up. Init places and
 * aims the object from a skill hit table row, then starts a coroutine on the GameStateManager
 * singleton. That coroutine waits out the start delay and attaches a bullet effect to the
 * CylinderMesh child. It then moves the object along the bullet direction until the lifetime runs
 * out and plays a removal effect. Three seconds later it calls Destroy. The bullet effect is
 * registered in ChildEffectList so Destroy releases it, while the removal effect is released by
 * StartEffectCheck once its particles stop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DummyHitBoxBullet : MonoBehaviour
{
	private Table_SKILL_HIT_DATA HitInfoSet;

	private float StartDelay;

	private float Duration;

	private GameObject SkillDirObj;

	private Vector3 CastingPos;

	private Vector3 BulletDir;

	private List<GameObject> ChildEffectList = new List<GameObject>();

	private ParticleEffectContainer ParticleContainer = new ParticleEffectContainer();

	public void Init(Table_SKILL_HIT_DATA skillHitData, Vector3 skillOffset, float startDelay)
	{
		// The direction helper child is made only on the first call and is reused if Init runs
		// again on the same object.
		if (SkillDirObj == null)
		{
			SkillDirObj = new GameObject("SkillDirObj");
			SkillDirObj.transform.parent = base.gameObject.transform;
		}
		SkillDirObj.transform.localPosition = skillOffset;
		// A nonzero offset moves the root onto the helper's world position, and the helper moves
		// with it because it is a child.
		if (SkillDirObj.transform.localPosition != Vector3.zero)
		{
			base.gameObject.transform.position = SkillDirObj.transform.position;
		}
		this.StartDelay = startDelay;
		HitInfoSet = skillHitData;
		// Table times are in hundredths of a second, so a bullet_Life_Time of 150 gives 1.5
		// seconds.
		Duration = (float)skillHitData.bullet_Life_Time * 0.01f;
		CastingPos = Vector3.zero;
		BulletDir = skillHitData.bullet_Angle_Course;
		BulletDir.Normalize();
		base.gameObject.transform.LookAt(base.gameObject.transform.position + BulletDir);
		// The coroutine runs on the singleton rather than on this component.
		MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartHitColliderCheck());
	}

	private IEnumerator StartHitColliderCheck()
	{
		if (StartDelay > 0f)
		{
			yield return new WaitForSeconds(StartDelay);
		}
		GameObject bulletEffect = CreateEffect(HitInfoSet.bullet_Effect, true);
		bulletEffect.transform.parent = base.gameObject.transform.FindChild("CylinderMesh").transform;
		bulletEffect.transform.localPosition = Vector3.up;
		bulletEffect.transform.rotation = base.gameObject.transform.rotation;
		bulletEffect.GetComponentInChildren<ParticleSystem>().Play();
		bool isCollision = false;
		while (Duration > 0f)
		{
			Duration -= Time.deltaTime;
			// Speed is also in hundredths of a unit per second, so a bullet_Speed of 500 moves the
			// object 5 units each second.
			base.gameObject.transform.position += BulletDir * Time.deltaTime * (float)HitInfoSet.bullet_Speed * 0.01f;
			yield return null;
		}
		if (bulletEffect != null && !isCollision)
		{
			ResManager.Destroy(bulletEffect);
			// The check this != null uses Unity's object comparison, which becomes false once the
			// component has been destroyed.
			if (this != null && base.gameObject != null && HitInfoSet.bullet_Remove_Effect != null && HitInfoSet.bullet_Remove_Effect != string.Empty)
			{
				GameObject bulletDestroyEffect = CreateEffect(HitInfoSet.bullet_Remove_Effect);
				bulletDestroyEffect.transform.position = bulletEffect.transform.position;
				bulletDestroyEffect.transform.rotation = base.gameObject.transform.rotation;
				bulletDestroyEffect.GetComponentInChildren<ParticleSystem>().Play();
				if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
				{
					MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(bulletDestroyEffect));
				}
			}
		}
		yield return new WaitForSeconds(3f);
		Destroy();
	}

	private void Destroy()
	{
		int i = 0;
		while (i < ChildEffectList.Count)
		{
			GameObject effect = ChildEffectList[i];
			if (effect != null)
			{
				ResManager.Destroy(effect);
			}
			i++;
		}
		// Registered child effects go through ResManager first, and then the root object is
		// removed in the same frame.
		UnityEngine.Object.DestroyImmediate(base.gameObject);
	}

	private IEnumerator StartEffectCheck(GameObject effect)
	{
		ParticleSystem[] particles = effect.GetComponentsInChildren<ParticleSystem>();
		if (particles == null || particles.Length == 0)
		{
			yield break;
		}
		// Polls every frame while any non-null particle system is still playing, skipping null
		// entries. On the first frame where none is playing, the loop exits and the effect is
		// destroyed.
		while (particles != null)
		{
			bool isEffectEnd = false;
			if (particles == null)
			{
				yield break;
			}
			int i = 0;
			while (i < particles.Length)
			{
				ParticleSystem paricle = particles[i];
				if (paricle == null)
				{
					i++;
				}
				else
				{
					if (paricle.isPlaying)
					{
						isEffectEnd = true;
						break;
					}
					i++;
				}
			}
			if (!isEffectEnd)
			{
				break;
			}
			yield return null;
		}
		if (effect != null)
		{
			UnityEngine.Object.Destroy(effect);
		}
	}

	private GameObject CreateEffect(string name, bool isChildEffect = false)
	{
		GameObject newObj = ResManager.LoadAndInstantiate("Effect", name, false, true);
		if (isChildEffect)
		{
			ChildEffectList.Add(newObj);
		}
		return newObj;
	}
}
