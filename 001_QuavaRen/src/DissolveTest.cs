/*
 * Plays a monster's death dissolve for inspection. Awake sets up data and UI, spawns MonsterCode
 * facing the camera, and starts a coroutine that swaps in the dissolve material and forces the
 * DEATH_LOOP state. Each frame, while a timer from a Home press exists, its elapsed ratio drives
 * the death state's dissolve and shadow fade. The death effect spawns once when the dissolve
 * reports true, and the timer is cleared when it has cooled. A unit in DEATH_LOOP is held at a
 * zero time scale.
 */
using UnityEngine;
using System.Collections;

public class DissolveTest : MonoBehaviour
{
	public int							MonsterCode = 100100;
	
	// 유닛.
	private MonsterUnit					Monster;

	// 디졸브 진행 관련.
	private CoolTime					DelayTimer;

	// 연출용 파티클.
	private GameObject					DissoveEff;

	/// <summary>
	/// Limits the death effect to once per Home press; Home resets it.
	/// </summary>
	private bool						IsRunEffect = false;

	void Awake()
	{
		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.Init();
		Singleton<VData>.Instance.Init();

		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState( typeof( DungeonUI_Running ) );

		// 몬스터 생성 - 소멸 연출 테스트용.
		Monster = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster<string>(
			"Monster", MonsterCode);

		if( Monster != null )
		{
			Vector3 position = Camera.main.transform.position;
			position.y = 0;
			Monster.SetRotationToPos( position );

			Monster.SetPosition( new Vector3(0, 0.12f, 0) );

			StartCoroutine(ChangeDied());
		}
	}

	IEnumerator ChangeDied()
	{
		// The material and state change happen on the next frame, after Awake has returned.
		yield return null;

		Monster.MobSkin.SetMaterial(ResManager.Load<Material>("LocalResource", "Material/DissolveMaterial.mat", true, true));
		Monster.AddEvent( typeof( ChangeStateEvent ), typeof( CharUnitState_Command ), estateCode.DEATH_LOOP, true, 0.0f );
	}

	void UpdateDissolve()
	{
		if( Monster != null &&
			DelayTimer != null )
		{
			DelayTimer.TimeUpdate();

			// 디졸브 처리.
			float elapsedRatio = DelayTimer.GetRatio();

			if( MonsterCtrlState_Death_Loop.SetDissolve( Monster.MobSkin, elapsedRatio ) == true )
			{
				if( IsRunEffect == false )
				{
					DissolveEffect();
					IsRunEffect = true;
				}
			}

			// 그림자 처리.
			MonsterCtrlState_Death_Loop.SetShadowSmoothDisappear( Monster.MobSkin, elapsedRatio );

			// 디졸브 쿨타임 종료.
			if( DelayTimer.IsCool == true )
			{
				// Clearing the timer stops dissolve updates until Home creates a new one.
				DelayTimer = null;
			}
		}
	}

	void DissolveEffect()
	{
		DissoveEff = MonoSingletonWithCreate<BattleStatusManager>.Instance.GetObject( "DeathEffect" );
	}

	void UpdateUnitPause()
	{
		// Monster.
		if( Monster != null &&
			Monster.IsCurrentStateName( estateCode.DEATH_LOOP ) == true )
		{
			// A zero time scale holds the unit in its death loop while the dissolve runs.
			Monster.SetTimeScale( 0.0f );
		}
	}

	void Update()
	{
		// 몬스터 소멸 디졸브 처리.
		UpdateDissolve();

		// 유닛 매니저 일시정지.
		UpdateUnitPause();


		if( Input.GetKeyUp( KeyCode.Home ) == true )
		{
			// 디졸브 쿨타임 생성.
			DelayTimer = new CoolTime( MonsterCtrlState_Death_Loop.GetDelayTime() );
			IsRunEffect = false;
		}
	}
}
