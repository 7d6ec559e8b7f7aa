/*
 * Plays a trap's visual sequence at a world position. It works out the spawn point from the hit
 * data's local position and an offset, waits the start delay, shows a start effect, then waits the
 * explode delay. It then either explodes at once or, for traps with a damage check time, shows a
 * lasting effect for the trap's lifetime before exploding. The sequence runs as a coroutine on the
 * game state manager, and the temporary objects are destroyed at the end.
 */
using UnityEngine;
using System.Collections;

	public class TrapEffect : CharEvent
	{		
		public override void SetParams(params object[] stateParams)
		{
			base.SetParams(stateParams);
			
			Table_SKILL_HIT_DATA hitData = GetParam<Table_SKILL_HIT_DATA>(0);
			Vector3 position = GetParam<Vector3>(1);
			Vector3 rotation = GetParam<Vector3>(2);
			Vector3 offset = GetParam<Vector3>(3);
			float startDelay = GetParam<float>(4);
			
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartCreateTrapEffect(hitData, position, rotation, offset, startDelay));
		}
		
		IEnumerator StartCreateTrapEffect(Table_SKILL_HIT_DATA hitData, Vector3 position, Vector3 roation, Vector3 offest, float startDelay)
		{
			GameObject startObj = new GameObject("EffectStratObject");
			
			startObj.transform.position = position;
			startObj.transform.rotation = Quaternion.Euler(roation);
			
			// A throwaway child turns the hit data's local position into world space under the
			// given rotation; the start object moves there before the child is destroyed.
			GameObject fixedObj = new GameObject("FixedObject");
			
			fixedObj.transform.parent = startObj.transform;
			fixedObj.transform.localPosition = hitData.position;
			
			startObj.transform.position = fixedObj.transform.position;
			
			Object.Destroy(fixedObj);
			
			// The offset child stays attached, so effects are placed at the offset within the
			// rotated frame.
			GameObject offsetObj = new GameObject("OffsetObject");
			
			offsetObj.transform.parent = startObj.transform;
			offsetObj.transform.localPosition = offest;


			if (startDelay > 0.0f)
			{
				yield return new WaitForSeconds(startDelay);
			}

			ParticleEffectGripper trapStartEffect = null;

			if (hitData.trap_Start_Effect != null && hitData.trap_Start_Effect != string.Empty)
			{
				trapStartEffect = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject(hitData.trap_Start_Effect);
				
				if (trapStartEffect != null)
				{
					trapStartEffect.SetPosition(offsetObj.transform.position + Vector3.up * 1.5f, false);
				}
			}
			
			// Table times are in hundredths of a second, so 150 waits 1.5 seconds; the frame loop
			// counts scaled delta time.
			float trapExplodeDelay = hitData.trap_Delay_Explode_Time * 0.01f;
			
			while (trapExplodeDelay > 0.0f)
			{
				trapExplodeDelay -= Time.deltaTime;
				yield return null;
			}
			
			ParticleEffectGripper trapEffect = null;

			// A damage check time of zero or less means an instant explosion; otherwise the life
			// effect runs for trap_Life_Time before the explosion.
			if (hitData.trap_Damage_Check_Time <= 0)
			{
				if (hitData.trap_Explode_Effect != null && hitData.trap_Explode_Effect != string.Empty)
				{
					trapEffect = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject(hitData.trap_Explode_Effect);

					if (trapEffect != null)
					{
						trapEffect.SetPosition(offsetObj.transform.position, false);
					}
				}
			}
			else
			{
				float duration = hitData.trap_Life_Time * 0.01f;

				if (hitData.trap_Life_Effect != null && hitData.trap_Life_Effect != string.Empty)
				{
					trapEffect = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject(hitData.trap_Life_Effect);

					if (trapEffect != null)
					{
						trapEffect.SetPosition(offsetObj.transform.position + Vector3.up * 1.5f, false);
					}
				}
				
				while (duration > 0.0f)
				{
					duration -= Time.deltaTime;
					yield return null;
				}
				
				if (hitData.trap_Explode_Effect != null && hitData.trap_Explode_Effect != string.Empty)
				{
					ParticleEffectGripper trapEndEffect = MonoSingletonWithCreate<ParticleEffectManager>.Instance.GetObject(hitData.trap_Explode_Effect);

					if (trapEndEffect != null)
					{
						trapEndEffect.SetPosition(offsetObj.transform.position, false);
					}
				}
			}

			if (startObj != null)
			{
				Object.Destroy(startObj);
			}
			
			if (offsetObj != null)
			{
				Object.Destroy(offsetObj);
			}
		}

	}
