using System;
using System.Collections.Generic;

/// <summary>
/// A unit's one-at-a-time machine (control states or unit states). Callers ask for the shared
/// state (AddCtrlState(typeof(CharCtrlState_Attack))); a monster runs its MonsterCtrlState_* and a
/// player its PlayerCtrlState_Attack / PlayerUnitState_Command in its place. Looking the state up
/// by the shared type (IsCurrentCtrlState, GetCurrState) still finds it, being a subclass.
/// The unit's own states are named here, so a unit whose own state is not in the build runs the
/// shared one.
/// </summary>
public class CharStateMachine : SingleFiniteStateMachine<GameUnit>
{
	static readonly Dictionary<string, string> MonsterStates = new Dictionary<string, string>
	{
		{ "CharCtrlState_Ready",			"MonsterCtrlState_Ready" },
		{ "CharCtrlState_Spawn",			"MonsterCtrlState_Spawn" },
		{ "CharCtrlState_Run",				"MonsterCtrlState_Run" },
		{ "CharCtrlState_Chase",			"MonsterCtrlState_Chase" },
		{ "CharCtrlState_TargetSelect",		"MonsterCtrlState_SkillSelect" },
		{ "CharCtrlState_Attack",			"MonsterCtrlState_Attack" },
		{ "CharCtrlState_Death",			"MonsterCtrlState_Death" },
		{ "CharCtrlState_Death_Loop",		"MonsterCtrlState_Death_Loop" },
		{ "CharCtrlState_Down_Death",		"MonsterCtrlState_Down_Death" },
		{ "CharCtrlState_Down_Death_Loop",	"MonsterCtrlState_Down_Death_Loop" },
	};

	static readonly Dictionary<string, string> PlayerStates = new Dictionary<string, string>
	{
		{ "CharCtrlState_Attack",			"PlayerCtrlState_Attack" },
		{ "CharUnitState_Command",			"PlayerUnitState_Command" },
	};

	public CharStateMachine(GameUnit owner)
		: base(owner, true)
	{ }

	/// <summary>
	/// The type the owner runs for the asked one (the asked one itself when it has none of its own).
	/// </summary>
	public static Type GetOwnerStateType(GameUnit owner, Type type)
	{
		if (owner == null || type == null)
			return type;

		Dictionary<string, string> states = null;
		for (Type t = owner.GetType(); t != null && states == null; t = t.BaseType)
		{
			if (t.Name == "MonsterUnit")
				states = MonsterStates;
			else if (t.Name == "PlayerUnit")
				states = PlayerStates;
		}

		string ownName;
		if (states == null || !states.TryGetValue(type.Name, out ownName))
			return type;

		Type ownType = typeof(CharStateMachine).Assembly.GetType(ownName);
		return (ownType != null && ownType.IsSubclassOf(type)) ? ownType : type;
	}

	protected override FiniteState<GameUnit> GetState(Type type)
	{
		return base.GetState(GetOwnerStateType(Owner, type));
	}
}
