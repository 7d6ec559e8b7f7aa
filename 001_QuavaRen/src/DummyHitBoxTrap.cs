/*
 * Runs a timed trap display from a skill hit table row. Init positions the object, converts table
 * times from hundredths of a second to seconds, and starts a coroutine on the GameStateManager
 * singleton. The coroutine waits out the start delay, shows a start effect and counts down the
 * explode delay. It then takes one of two paths, chosen by trap_Damage_Check_Time: an immediate
 * explosion, or a life effect held for the trap lifetime followed by the explosion. Each effect is
 * handed to StartEffectCheck, which destroys it once its particles stop, and three seconds after
 * the sequence Destroy removes the object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DummyHitBoxTrap : MonoBehaviour
{
	private Table_SKILL_HIT_DATA SkillHitData;

	private float StartDelay;

	private float Duration;

	private float TrapExplodeDelay;

	private GameObject SkillDirObj;

	private Vector3 CastingPos;

	private Vector3 FowardDir;

	private List<GameObject> ChildEffectList = new List<GameObject>();

	private ParticleEffectContainer ParticleContainer = new ParticleEffectContainer();

	public void Init(Table_SKILL_HIT_DATA skillHitData, Vector3 skillOffset, float startDelay)
	{
		// The helper child is created only on the first call, and a nonzero offset moves the root
		// onto the helper's world position.
		if (SkillDirObj == null)
		{
			SkillDirObj = new GameObject("SkillDirObj");
			SkillDirObj.transform.parent = base.gameObject.transform;
		}
		SkillDirObj.transform.localPosition = skillOffset;
		if (SkillDirObj.transform.localPosition != Vector3.zero)
		{
			base.gameObject.transform.position = SkillDirObj.transform.position;
		}
		this.StartDelay = startDelay;
		SkillHitData = skillHitData;
		// For example, a trap_Life_Time of 300 gives 3 seconds and a trap_Delay_Explode_Time of 50
		// gives 0.5 seconds.
		Duration = (float)skillHitData.trap_Life_Time * 0.01f;
		TrapExplodeDelay = (float)skillHitData.trap_Delay_Explode_Time * 0.01f;
		CastingPos = Vector3.zero;
		FowardDir = Vector3.forward;
		MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartHitColliderCheck());
	}

	private IEnumerator StartHitColliderCheck()
	{
		if (StartDelay > 0f)
		{
			yield return new WaitForSeconds(StartDelay);
		}
		GameObject trapStartEffect = null;
		// An effect is shown only when its name is non-empty and this component is still alive.
		// The start effect sits one unit above the CylinderMesh child, which must exist for
		// FindChild to find it.
		if (this != null && base.gameObject != null && SkillHitData.trap_Start_Effect != null && SkillHitData.trap_Start_Effect != string.Empty)
		{
			trapStartEffect = CreateEffect(SkillHitData.trap_Start_Effect);
			trapStartEffect.transform.position = base.gameObject.transform.FindChild("CylinderMesh").transform.position + Vector3.up;
			trapStartEffect.GetComponentInChildren<ParticleSystem>().Play();
			if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
			{
				MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapStartEffect));
			}
		}
		// Decrements by frame time once per frame until the delay reaches zero or below, so a
		// delay of 0 skips the loop entirely.
		while (TrapExplodeDelay > 0f)
		{
			TrapExplodeDelay -= Time.deltaTime;
			yield return null;
		}
		yield return null;
		GameObject trapEffect = null;
		// A check time of zero or less means the trap explodes at once, and the 0.25-second wait
		// takes the place of the lifetime.
		if (SkillHitData.trap_Damage_Check_Time <= 0)
		{
			if (this != null && base.gameObject != null && SkillHitData.trap_Explode_Effect != null && SkillHitData.trap_Explode_Effect != string.Empty)
			{
				GameObject trapEndEffect = CreateEffect(SkillHitData.trap_Explode_Effect);
				trapEndEffect.transform.position = base.gameObject.transform.FindChild("CylinderMesh").transform.position;
				trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();
				if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
				{
					MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
				}
			}
			yield return new WaitForSeconds(0.25f);
		}
		else
		{
			if (this != null && base.gameObject != null && SkillHitData.trap_Life_Effect != null && SkillHitData.trap_Life_Effect != string.Empty)
			{
				trapEffect = CreateEffect(SkillHitData.trap_Life_Effect);
				trapEffect.transform.position = base.gameObject.transform.FindChild("CylinderMesh").transform.position + Vector3.up;
				trapEffect.GetComponentInChildren<ParticleSystem>().Play();
				if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
				{
					MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapEffect));
				}
			}
			// Starts at zero, so the first frame drops it below zero and loads the period. With a
			// trap_Damage_Check_Time of 50, it then restarts every 0.5 seconds until Duration runs
			// out.
			float currnetTime = 0f;
			while (Duration > 0f)
			{
				Duration -= Time.deltaTime;
				currnetTime -= Time.deltaTime;
				if (currnetTime < 0f)
				{
					currnetTime = (float)SkillHitData.trap_Damage_Check_Time * 0.01f;
				}
				yield return null;
			}
			// The explosion plays at the CylinderMesh position itself, not one unit higher like
			// the start and life effects.
			if (this != null && base.gameObject != null && SkillHitData.trap_Explode_Effect != null && SkillHitData.trap_Explode_Effect != string.Empty)
			{
				GameObject trapEndEffect = CreateEffect(SkillHitData.trap_Explode_Effect);
				trapEndEffect.transform.position = base.gameObject.transform.FindChild("CylinderMesh").transform.position;
				trapEndEffect.GetComponentInChildren<ParticleSystem>().Play();
				if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
				{
					MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartEffectCheck(trapEndEffect));
				}
			}
		}
		yield return new WaitForSeconds(3f);
		Destroy();
	}

	/// <summary>
	/// Every CreateEffect call in this class uses the default flag, so ChildEffectList stays empty
	/// and only the root object is removed, immediately.
	/// </summary>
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
		UnityEngine.Object.DestroyImmediate(base.gameObject);
	}

	private IEnumerator StartEffectCheck(GameObject effect)
	{
		ParticleSystem[] particles = effect.GetComponentsInChildren<ParticleSystem>();
		// When the effect has no particle systems, the check returns at once and does not destroy
		// the effect object.
		if (particles == null || particles.Length == 0)
		{
			yield break;
		}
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
					// A playing system keeps the outer loop running for another frame. Only when
					// no system is playing does the loop exit and destroy the effect.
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
