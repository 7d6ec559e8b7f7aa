using UnityEngine;
using Xunit;

[Collection("Engine")]
public class CombatMathTests
{
	// The combat maths: a unit's evade is its added evade raised by the evade percent bonuses
	// of its abilities, passives and premium; a passive on the evade *rate* leaves evade alone.
	[Fact]
	public void EvadeIsRaisedByTheEvadePercentPassiveOnly()
	{
		EngineLoop.ResetWorld();
		GameUnit unit = new GameObject("Monster").AddComponent<GameUnit>();
		unit.UnitType = GameUnitType.Monster;
		unit.SetStatus(new CharStatus());
		unit.Ability.AddAbility(eOPTION_LIST.ability_evade, 200);

		unit.GetPassiveAndBuffMng.Add(new PassiveBuffInfo1(eOPTION_LIST.bonus_ability_evade_percent, 5000, 0f, 0));
		Assert.Equal(300f, CalculationHelper.final_evade(unit));

		unit.GetPassiveAndBuffMng.Add(new PassiveBuffInfo1(eOPTION_LIST.bonus_ability_evade_rate_percent, 5000, 0f, 0));
		Assert.Equal(300f, CalculationHelper.final_evade(unit));
	}
}
