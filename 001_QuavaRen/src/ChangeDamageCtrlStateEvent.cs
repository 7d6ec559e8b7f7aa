/*
 * Applies one incoming hit to its owner unit. SetParams first decides whether the hit counts, and
 * then SetDamageProcessing shows the floating damage number, updates HP, and plays sound,
 * particle, combo and flash feedback. After that it runs an ordered chain of checks: death,
 * destroyable object, phase change, super armor, special function, and finally knock reaction. The
 * first check that returns true ends processing, so subclasses change the outcome by overriding
 * those virtual hooks. Parameter 0 is the hit result and parameter 2 is an optional local-attack
 * flag. The event removes itself as soon as it is entered, so all of its work happens in
 * SetParams.
 */
using UnityEngine;

public class ChangeDamageCtrlStateEvent : CharEvent
{
	public			ChangeDamageCtrlStateEvent() { }

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		// In scenario and challenge tower dungeons, the hit is dropped once the dungeon is cleared
		// or the avatar has died. Elsewhere, or when no dungeon manager exists, every hit reaches
		// SetDamageProcessing.
		if (MonoSingletonWithCreate<DungeonManager>.IsValid())
		{   // 시나리오와 클엽에서는 로컬 체크.
			if (DungeonManager.IsDungeon(DungeonType.Scenario) ||
				DungeonManager.IsDungeon(DungeonType.ChallengeTower))
			{
				if (MonoSingletonWithCreate<DungeonManager>.Instance.IsClear)
					return;

				if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsDied())
					return;
			}
		}


		SetDamageProcessing();
	}

	protected virtual void	SetDamageProcessing()
	{
		SkillHitResult1		hitInfo = GetParam<SkillHitResult1>(0);

		// When parameter 0 yields no hit result, nothing is shown or changed.
		if (null == hitInfo)
		{
			return;
		}

        // Half invincibility hides the damage number and leaves HP untouched, but the hit still
        // runs through sound, effects, death checks and reactions below.
        bool isHalfInvincible = Owner.IsHalfInvincible.Value;

        if( isHalfInvincible == false )
		    SetDamageFloating(hitInfo);

		// A miss stops here, after the floating display but before any HP change, invisibility
		// removal or reaction.
		if (hitInfo.IsMiss)
		{ //회피 했으면 리턴
			return;
		}

		// Only locally controlled units lose invisibility, and only when the hit dealt more than
		// zero damage.
		if ( !Owner.IsNetwork() && hitInfo.FinalDamage > 0 )
		{
			Owner.RemoveEvent( typeof( InvisibleEvent ), true );
		}

        // The HP change is the hit result's HP minus the current HP. For example, CurHP 70 against
        // a current 100 passes -30 to SetAddHp.
        if( isHalfInvincible == false )
		    SetHpGuage(hitInfo.CurHP - Owner.Status.CurHp);

        // Sound and hit visuals play only for reaction types above LIGHT in enum order, or for
        // hits that carry a function, so plain light hits skip them.
        if (hitInfo.ReactionType > eTRIGGER_REACTION_TYPE.LIGHT ||
			hitInfo.FunctionType > eTRIGGER_FUNCTION_TYPE.NONE)
		{
			SetDamageSound();

			SetDamageEffect(hitInfo);
			SetComboEffect();	// 콤보 아이콘
            SetHitEffect();		// 히트 이펙트
		}

		//혈빤 출력 처리
		SetBloodEffect();

		SetDamgeOverDrivePoint();

		// Order matters here. Each check may start its own state and return true, which suppresses
		// every later check, so death wins over phase change and super armor, and knock reactions
		// apply only when none of the earlier checks fired.
		if (CheckDied(hitInfo))
		{
			return;
		}

		if (IsDestroyableObject())
		{
			return;
		}

		if (CheckPhase())
		{
			return;
		}

		if (IsSuperAmor(hitInfo))
		{
			return;
		}

		if (SetSpecialState(hitInfo))
		{
			return;
		}

		SetKnockState(hitInfo);
	}

	//------------------------------------------

	private void	SetDamageFloating(SkillHitResult1 hitInfo)
	{
		if (IsNotDisplayDamage() == false &&
			MonoSingletonWithCreate<BattleStatusManager>.IsValid())
		{
			// The last argument tells the display whether the owner's unit type flags include the
			// Monster bit.
			DamageFloating.StartDamageDisplay(Owner.transform, hitInfo, ((Owner.UnitType & GameUnitType.Monster) == 0 ? false : true));
		}
	}

	protected virtual bool	CheckDied(SkillHitResult1 hitInfo)
	{
		//다운상태에서 트리거에 맞으면 죽지 않아야 한다!!! (몬스터가 다운된 플레이어를 맞추면 리스폰이 안생김. 때문에 죽지 않는 형태로 바꿨습니다.)
		if( Owner.IsDied() && !IsKnockDownTrigger( hitInfo.ReactionType ) )
		{
			// The death state receives the hit and the reaction position, which subclasses can
			// replace through GetMovingPosition.
			Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Death), new object[] { hitInfo, GetMovingPosition(hitInfo) });
			return true;
		}
		return false;
	}

	protected virtual bool	SetSpecialState(SkillHitResult1 hitInfo)
	{
		// Stun uses FunctionValue as its state parameter. Move block is added as a function rather
		// than a state. Both end the chain, so no knock reaction follows either one.
		if (hitInfo.FunctionType == eTRIGGER_FUNCTION_TYPE.STURN)
		{
			Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Stun), new object[] { hitInfo.FunctionValue });
			return true;
		}
		else if (hitInfo.FunctionType == eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK)
		{
			// For network-controlled owners, the hit's function value is overwritten with a fixed
			// large value before the function is added.
			if (Owner.IsNetwork())
				hitInfo.FunctionValue = 9999999.0f;

			Owner.AddFuntion(eTRIGGER_FUNCTION_TYPE.MOVE_BLOCK, hitInfo.FunctionValue);
			return true;
		}
		return false;
	}

	protected virtual void	SetKnockState(SkillHitResult1 hitInfo)
	{
		// A unit that is already being pulled ignores knock reactions from further hits, and it
		// also skips the move-info clear at the end.
		if (Owner.GetCurrentCtrlState().IsPullState() == true )
		{
			return;
		}

		// Knock back and knock down each use a separate state when the unit is already down, while
		// a pull is ignored on a downed unit.
		if (IsKnockBackTrigger(hitInfo.ReactionType))
		{
			if (Owner.GetCurrentCtrlState().IsDownState() == true)
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Down_Damage), new object[] { hitInfo, GetMovingPosition(hitInfo) });
			}
			else
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Damage), new object[] { hitInfo, GetMovingPosition(hitInfo) });
			}
		}
		else if (IsKnockDownTrigger(hitInfo.ReactionType))
		{
			if (Owner.GetCurrentCtrlState().IsDownState() == true)
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Down_Down), new object[] { hitInfo, GetMovingPosition(hitInfo) });
			}
			else
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Down), new object[] { hitInfo, GetMovingPosition(hitInfo) });
			}
		}
		else if (IsPullTrigger(hitInfo.ReactionType))
		{
			if (Owner.GetCurrentCtrlState().IsDownState() == false)
			{
				Owner.AddCtrlStateImmediately(typeof(CharCtrlState_Pull), new object[] { hitInfo });
			}
		}

		if (Owner.IsNetwork())
		{
			PlayerUnit	pc = Owner as PlayerUnit;
			if (null != pc)
			{
				if (null != pc.NtRunSender) pc.NtRunSender.ClearMoveInfos();	// 맞으면 움직이던 이동 정보 날림.
			}
		}
	}

	protected virtual void	SetFuntionState(SkillHitResult1 hitInfo)
	{
		if (hitInfo.FunctionType > eTRIGGER_FUNCTION_TYPE.NONE)
		{
			Owner.AddFuntion(hitInfo.FunctionType, hitInfo.FunctionValue);
		}
	}

	/// <summary>
	/// Reaction states are placed at the owner's own position by default; the network subclass
	/// substitutes the hit box target position.
	/// </summary>
	protected virtual Vector3	GetMovingPosition(SkillHitResult1 hitInfo)
	{
		return Owner.GetPosition();
	}

	//-------------------------

	protected bool	IsKnockBackTrigger(eTRIGGER_REACTION_TYPE type)
	{
		return (type == eTRIGGER_REACTION_TYPE.KNOCK_BACK || type == eTRIGGER_REACTION_TYPE.KNOCK_BACK_MOVE);
	}

	protected bool	IsKnockDownTrigger(eTRIGGER_REACTION_TYPE type)
	{
		return (type == eTRIGGER_REACTION_TYPE.KNOCK_DOWN);
	}

	protected bool	IsPullTrigger(eTRIGGER_REACTION_TYPE type)
	{
		return (type == eTRIGGER_REACTION_TYPE.PULL);
	}

	protected bool	IsKnockDownState(estateCode code)
	{
		//AniEvent_NotifyCode파일의 estateCode Enum과 연동되어 작업합니다.
		return (300 <= (int)code && (int)code <= 303);
	}

	protected virtual bool	IsSuperAmor(SkillHitResult1 hitInfo)
	{
		return false;
	}

	protected virtual bool	CheckPhase()
	{
		return false;
	}

	/// <summary>
	/// Receives the signed HP change computed in SetDamageProcessing, which is negative when damage
	/// lowers HP.
	/// </summary>
	private void	SetHpGuage(int damage)
	{
		Owner.Status.SetAddHp(damage);
	}

	private void	SetDamageSound()
	{
		// Players use their race's attacked sound and monsters use their table's attacked sound;
		// other unit types stay silent.
		if (Owner.UnitType == GameUnitType.Player)
		{
			PlayerStatus	status = Owner.Status as PlayerStatus;
			if (status != null && status.EquicMng != null)
			{
				Owner.AddSound(status.EquicMng.PcRace.attacked_Sound.index, true);
			}
		}
		else if (Owner.UnitType == GameUnitType.Monster)
		{
			MonsterStatus	status = Owner.Status as MonsterStatus;
			if (status != null && status.TableInfo != null)
			{
				Owner.AddSound(status.TableInfo.attacked_Sound.index, true);
			}
		}
	}

	private void	SetDamageEffect(SkillHitResult1 hitInfo)
	{
		if (IsNotDisplayDamage() == false)
		{
			// A per-hit effect index above zero overrides the global default hit effect.
			if (hitInfo.ReactionEffectIndex > 0)
			{
				Owner.AddParticle(TableManager.Get<Table_FxInfo>(hitInfo.ReactionEffectIndex), true, false);
			}
			else
			{
				Owner.AddParticle(TableManager.Get<Table_FxInfo>(Singleton<VData>.Instance.GlobalConfig.hit_Fx_Codename.index), true, false);
			}
		}
	}

	private bool	IsDestroyableObject()
	{
		MonsterStatus	status = Owner.Status as MonsterStatus;
		return (status != null && status.IsDestroyableObject());
	}

	/// <summary>
	/// Damage numbers and hit particles are hidden exactly when the owner is a destroyable object.
	/// </summary>
	private bool	IsNotDisplayDamage()
	{
		return IsDestroyableObject();
	}

	private void	SetDamgeOverDrivePoint()
	{
		if (Owner.UnitType == GameUnitType.Player && !Owner.IsNetwork() )		// 네트워크가 아니면!
		{
			PlayerUnit pc = Owner as PlayerUnit;
			pc.DamagedOverDriverPointAdd();
		}
	}

	private void	SetHitEffect()
	{
		System.Type	hitType = typeof(HitEffect);
		// A flash that is already running is restarted through Init instead of stacking a second
		// HitEffect event.
		HitEffect	hitEffect = Owner.GetCurrentEvent(hitType) as HitEffect;
		if( hitEffect != null )
		{
			hitEffect.Init();
		}
		else
		{
			// The Monster bit is tested first, so a unit flagged as both gets the white flash. The
			// parameters are duration, color and rim power, in the order HitEffect reads them.
			if( (Owner.UnitType & GameUnitType.Monster) != 0 )
			{
				//몬스터는 hit시 하양
				Color32     white74Percent = new Color32( 255, 255, 255, 255 );
				Owner.AddEvent( typeof( HitEffect ), new object[]{0.225f, white74Percent, 0.75f } );
			}
			else if( (Owner.UnitType & GameUnitType.Player) != 0 )
			{
				//플레이어는 hit시 빨강
				Color32     white74Percent = new Color32( 255, 28, 28, 255 );
				Owner.AddEvent( typeof( HitEffect ), new object[] { 0.225f, white74Percent, 1.25f } );
			}
		}
	}

	private void	SetBloodEffect()
	{
		//혈빤 출력 처리
		if (Owner.IsAvatar)
		{
			// The avatar's screen blood effect scales with the HP ratio while it is alive and
			// switches to the death effect once it has died.
			if (Owner.IsDied())
			{
				MonoSingletonWithCreate<BloodEffectManager>.Instance.SetBloodDeadEffect();
			}
			else
			{
				MonoSingletonWithCreate<BloodEffectManager>.Instance.SetBloodDamageEffect(Owner.Status.GetHpRatio());
			}
		}
	}

	private void	SetComboEffect()
	{
		// Parameter 2 is optional and counts only when it is present as a bool and is true. Only
		// hits on monsters advance the combo UI.
		bool	isLocalAttack = (IsParamType<bool>( 2 ) && GetParam<bool>( 2 ));
		if (isLocalAttack == true && GameUtility.HasBit(Owner.UnitType, GameUnitType.Monster) == true && MonoSingleton<GameUIManger>.IsValid())
		{
			MonoSingleton<GameUIManger>.Instance.SetCombo();
		}
	}

    public override void OnEnter()
    {
        base.OnEnter();
        // All of the work already happened in SetParams, so the event removes itself on entry.
        Remove();
    }
}
