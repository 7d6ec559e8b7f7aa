/// <summary>
/// Command state for player units. Init caches the owner's PlayerStatus, which GetStateName needs,
/// so Init must run first. SetParams runs the base then InitState. GetStateName reports RUN as
/// RUN_TOWN and IDLE as IDLE_TOWN while no weapon is equipped, whereas IsStateName compares against
/// the unfiltered StateName.
/// </summary>
public class PlayerUnitState_Command : CharUnitState_Command
{
	protected PlayerStatus PcStatus;
	protected string StateNameEx = string.Empty;

	public override void Init (FiniteStateMachine< GameUnit > machine)
	{
		base.Init (machine);
		PcStatus = Owner.Status as PlayerStatus;
	}

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        InitState();
    }

	public override void OnEnter ()
	{
		base.OnEnter ();
	}

	public override void OnExit ()
	{
		base.OnExit ();
	}

   public override void OnUpdate()
   {
      base.OnUpdate();
   }

    public override estateCode GetStateName()
    {
        return FilterNotWeaponStateName(StateName);
    }

    protected estateCode FilterNotWeaponStateName(estateCode state)
	{
		bool isExistWeapon = PcStatus.IsEquip(eEQUIP_SLOT.WEAPON);
        if (isExistWeapon == false)
		{
			if (state == estateCode.RUN)
				state = estateCode.RUN_TOWN;
			else if (state == estateCode.IDLE)
				state = estateCode.IDLE_TOWN;
		}
        
        return state;
    }

    public override bool IsStateName(estateCode name)
    {
        return (StateName == name);
    }
}
