/*
 * Singleton test for damage number display. Awake initialises the application and data, enters
 * DungeonUI_Running, and spawns a swordsman facing the camera. Pressing Home copies the inspector
 * colours, offset and delay into the static DamageFloating settings. It then builds one
 * SkillHitResult1 from every type listed in FloatingType and shows it on the player, treated as a
 * monster hit when UnitType is Monster. All selected types combine into one entry rather than
 * separate popups.
 */
using UnityEngine;

public class DamageFloatingTest : MonoSingleton<DamageFloatingTest>
{
	public UnitType							UnitType;

	public DamageFloatingType[]				FloatingType;

	/// <summary>
	/// Value written to every damage field that a selected type sets.
	/// </summary>
	public int								DamageNum = 100;

	public float							DelayTime = 0.1f;

	// 플로팅 색깔.
	public Color							ElementalFireColor = Color.white;
	public Color							ElementalWaterColor = Color.white;
	public Color							ElementalGroundColor = Color.white;
	public Color							ElementalWindColor = Color.white;

	public Vector2							ElementalOffset = Vector2.one * 0.25f;

	// 유닛.
	private PlayerUnit						Player;

	protected override void Awake()
	{
		base.Awake();

		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.Init();
		Singleton<VData>.Instance.Init();

		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState( typeof( DungeonUI_Running ) );

		Player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer<string>(
			"Player",
			ActorManager.GetAvatarActor(eREQUIREMENT_CLASS.SWORDMAN) );

		if( Player != null )
		{
			// Y is zeroed so the player turns toward the camera's ground position.
			Vector3 position = Camera.main.transform.position;
			position.y = 0;
			Player.SetRotationToPos( position );
		}
	}

	void Update()
	{
		if( Input.GetKeyUp( KeyCode.Home ) == true )
		{
			PrintFloating();
		}
	}

	/// <summary>
	/// Linear scan of FloatingType; order and duplicates in the array do not change the result.
	/// </summary>
	bool IsPrintType( DamageFloatingType ft )
	{
		foreach( DamageFloatingType t in FloatingType )
		{
			if( ft == t )
			{
				return true;
			}
		}
		return false;
	}

	void PrintFloating()
	{
		// 몬스터 타격.
		{
			// Nothing is shown unless a GameMain instance exists.
			if( MonoSingleton<GameMain>.Instance != null )
			{
				// 플로팅 색.
				DamageFloating.ElementalFireColor = ElementalFireColor;
				DamageFloating.ElementalWaterColor = ElementalWaterColor;
				DamageFloating.ElementalGroundColor = ElementalGroundColor;
				DamageFloating.ElementalWindColor = ElementalWindColor;

				// 플로팅 위치.
				DamageFloating.ElementalOffset = ElementalOffset;

				// 플로팅 시간차.
				DamageFloating.DelayTime = DelayTime;

				// Selected types write into this shared entry in turn. For example, selecting Fire
				// and Water with DamageNum 100 gives NormalDamage, ElementFireDamage,
				// ElementWaterDamage and ElementDamage all equal to 100.
				SkillHitResult1 damageEntry = new SkillHitResult1();

				if( IsPrintType( DamageFloatingType.Normal ) == true )
				{
					damageEntry.NormalDamage = DamageNum;
				}
				
				if( IsPrintType( DamageFloatingType.ElemantalFire ) == true )
				{
					damageEntry.NormalDamage = DamageNum;
					damageEntry.ElementFireDamage = DamageNum;
					damageEntry.ElementDamage = DamageNum;
				}

				if( IsPrintType( DamageFloatingType.ElemantalWater ) == true )
				{
					damageEntry.NormalDamage = DamageNum;
					damageEntry.ElementWaterDamage = DamageNum;
					damageEntry.ElementDamage = DamageNum;
				}

				if( IsPrintType( DamageFloatingType.ElemantalGround ) == true )
				{
					damageEntry.NormalDamage = DamageNum;
					damageEntry.ElementGroundDamage = DamageNum;
					damageEntry.ElementDamage = DamageNum;
				}

				if( IsPrintType( DamageFloatingType.ElemantalWind ) == true )
				{
					damageEntry.NormalDamage = DamageNum;
					damageEntry.ElementWindDamage = DamageNum;
					damageEntry.ElementDamage = DamageNum;
				}

				if( IsPrintType( DamageFloatingType.Recovery ) == true )
				{
					damageEntry.NormalDamage = DamageNum;
					damageEntry.RecoveryHp = DamageNum;
				}

				if( IsPrintType( DamageFloatingType.Stun ) == true )
				{
					damageEntry.NormalDamage = DamageNum;
					damageEntry.FunctionType = eTRIGGER_FUNCTION_TYPE.STURN;
				}

				// Dodge only sets IsMiss. Damage keeps whatever values other selected types wrote.
				if( IsPrintType( DamageFloatingType.Dodge ) == true )
				{
					damageEntry.IsMiss = true;
				}

				if( IsPrintType( DamageFloatingType.Critical ) == true )
				{
					damageEntry.IsCritical = true;
					damageEntry.NormalDamage = DamageNum;
				}

				// With no types selected, nothing is displayed even though an entry was built.
				if( FloatingType != null && FloatingType.Length > 0 )
				{
					// The last argument is true only when UnitType is Monster.
					DamageFloating.StartDamageDisplay( Player.transform, damageEntry, UnitType.Monster == this.UnitType );
				}
			}
		}
		
	}
}
