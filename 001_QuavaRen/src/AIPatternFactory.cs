/*
 * Maps an AIType to a new AI pattern: DefaultScenario gets AIPatternMonster, PlayerAuto and Test
 * both get auto-battle, and any other type returns null.
 */
using UnityEngine;

public class AIPatternFactory
{
    public AIPatternFactory()
    {
    }

    public IAIPattern CreateAIPattern(AIType aiType)
    {
        switch (aiType)
        {
            case AIType.DefaultScenario:
                return new AIPatternMonster();
            case AIType.PlayerAuto:
                return new AIPatternAutoBattle();
            case AIType.Test:
                return new AIPatternAutoBattle();
            default:
                return null;
        }
    }
}
