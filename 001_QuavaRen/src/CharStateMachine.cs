using System;
using System.Collections.Generic;

/// <summary>
/// A unit's one-at-a-time machine (control states or unit states). Callers ask for the shared
/// state (AddCtrlState(typeof(CharCtrlState_Attack))); a monster runs its MonsterCtrlState_* and a
/// player its PlayerCtrlState_Attack / PlayerUnitState_Command in its place. Looking the state up
/// by the shared type (IsCurrentCtrlState, GetCurrState) still finds it, being a subclass.
/// </summary>
public class CharStateMachine : SingleFiniteStateMachine<GameUnit>
{
	static readonly Dictionary<Type, Type> MonsterStates = new Dictionary<Type, Type>
	{
		{ typeof(CharCtrlState_Ready),				typeof(MonsterCtrlState_Ready) },
		{ typeof(CharCtrlState_Spawn),				typeof(MonsterCtrlState_Spawn) },
		{ typeof(CharCtrlState_Run),				typeof(MonsterCtrlState_Run) },
		{ typeof(CharCtrlState_Chase),				typeof(MonsterCtrlState_Chase) },
		{ typeof(CharCtrlState_TargetSelect),		typeof(MonsterCtrlState_SkillSelect) },
		{ typeof(CharCtrlState_Attack),				typeof(MonsterCtrlState_Attack) },
		{ typeof(CharCtrlState_Death),				typeof(MonsterCtrlState_Death) },
		{ typeof(CharCtrlState_Death_Loop),			typeof(MonsterCtrlState_Death_Loop) },
		{ typeof(CharCtrlState_Down_Death),			typeof(MonsterCtrlState_Down_Death) },
		{ typeof(CharCtrlState_Down_Death_Loop),	typeof(MonsterCtrlState_Down_Death_Loop) },
	};

	static readonly Dictionary<Type, Type> PlayerStates = new Dictionary<Type, Type>
	{
		{ typeof(CharCtrlState_Attack),				typeof(PlayerCtrlState_Attack) },
		{ typeof(CharUnitState_Command),			typeof(PlayerUnitState_Command) },
	};

	public CharStateMachine(GameUnit owner)
		: base(owner, true)
	{ }

	/// <summary>
	/// The type the owner runs for the asked one (the asked one itself when it has none of its own).
	/// </summary>
	public static Type GetOwnerStateType(GameUnit owner, Type type)
	{
		Dictionary<Type, Type> states = null;
		if (owner is MonsterUnit)
			states = MonsterStates;
		else if (owner is PlayerUnit)
			states = PlayerStates;

		Type ownType;
		if (states != null && type != null && states.TryGetValue(type, out ownType))
			return ownType;
		return type;
	}

	protected override FiniteState<GameUnit> GetState(Type type)
	{
		return base.GetState(GetOwnerStateType(Owner, type));
	}
}
