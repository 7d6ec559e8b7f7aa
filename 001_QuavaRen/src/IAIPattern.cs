/*
 * Defines AI states and pattern kinds, and the contract every AI pattern implements: Init with
 * character and monster table, then Update.
 */
using UnityEngine;

public enum AIState : int
{
    None = 0,
    Spawn,
    Wait,
    Battle,
    FollowTarget,
    Casting,
    Damage,
    Death,
    Escape,
    KO,
    InputMove,
    InputAttack,
};

public enum AIType : int
{
    DefaultScenario = 0,
    PlayerAuto,
    Test,
}

public interface IAIPattern
{
    void Init(CharBase charBase, Table_MOB mob_Set);

    void Update();
}
