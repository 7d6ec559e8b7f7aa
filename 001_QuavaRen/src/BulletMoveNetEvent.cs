/*
 * Moves the owner's object forward as a bullet, with speed and sound taken from the hit data in
 * the first parameter. The loop runs as a coroutine on the game state manager and removes this
 * event only once the object has been destroyed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BulletMoveNetEvent : GameUnitEvent 
{	
	private Table_SKILL_HIT_DATA HitData;
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		
		if (HasParam(0))
		{
			HitData = GetParam<Table_SKILL_HIT_DATA>(0);
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();

		MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.StartCoroutine(StartBulletMove(HitData));
	}
	
	IEnumerator StartBulletMove(Table_SKILL_HIT_DATA hitData)
	{
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(hitData.bullet_Sound, Owner.transform);
			
		GameObject effect = Owner.gameObject;
		 
		while (effect != null)
		{
			// bullet_Speed is scaled by 0.01, so a table speed of 500 moves the object 5 units per
			// second.
			effect.transform.position += (effect.transform.forward * Time.deltaTime * hitData.bullet_Speed * 0.01f);
			
			yield return null;
		}
		
		Remove();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}
