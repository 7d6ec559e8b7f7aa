using UnityEngine;
using Xunit;

public class CharStateTests
{
	// A monster standing by under AI control, held by its spawn wait (NoBrainEvent, as
	// MonsterCtrlState_Spawn adds it): it stays idle in Auto while the event runs, and when the
	// event ends with its attack target set it goes on to the target (TargetSelect) and runs at it
	// (RUN). Losing the target sends it back to standing by.
	[Fact]
	public void MonsterInAutoRunsAtItsTargetOnceItsNoBrainEventEnds()
	{
		EngineLoop.ResetWorld();

		CharUnit monster = new GameObject("Monster").AddComponent<CharUnit>();
		monster.UnitType = GameUnitType.Monster;
		CharUnit hero = new GameObject("Hero").AddComponent<CharUnit>();
		hero.UnitType = GameUnitType.Player;
		hero.SetPosition(new Vector3(10.0f, 0.0f, 0.0f));

		monster.SetAuto(true);
		monster.AddCtrlState(typeof(CharCtrlState_Ready));
		monster.AddEvent(typeof(NoBrainEvent), 0.5f);
		monster.SetAttackTarget(hero);

		EngineLoop.RunFrames(3);
		Assert.True(monster.IsCurrentCtrlState(typeof(CharCtrlState_Auto)));
		Assert.True(monster.IsNoBrain.Value);
		Assert.True(monster.IsCurrentStateName(estateCode.IDLE));

		EngineLoop.RunFor(0.8f);
		Assert.False(monster.IsNoBrain.Value);
		Assert.False(monster.IsContainEvent(typeof(NoBrainEvent)));
		Assert.True(monster.IsCurrentCtrlState(typeof(CharCtrlState_TargetSelect)));
		Assert.True(monster.IsCurrentStateName(estateCode.RUN));

		monster.SetAttackTarget(null);
		EngineLoop.RunFrames(3);
		Assert.False(monster.IsCurrentCtrlState(typeof(CharCtrlState_TargetSelect)));
		Assert.True(monster.IsCurrentCtrlState(typeof(CharCtrlState_Auto)));
		Assert.True(monster.IsCurrentStateName(estateCode.IDLE));
		Assert.Empty(EngineLoop.Exceptions);
	}
}
