/*
 * Connects a character to an AI pattern. InitAIPattern stores the mob table row and pattern and
 * initialises it, and Update then forwards each frame to that pattern. Most other control calls
 * return fixed values.
 */
using UnityEngine;
using UnityEngine.AI;

public class Ctrl_AI : ICharControl
{
    private CharBase ControlChar;
    Table_MOB Mobset;
    public Ctrl_AI()
    {

    }

    public IAIPattern IAIPattern
    {
        get;
        private set;
    }

    public void Dispose()
    {

    }

    public void setChar(CharBase p_charBase)
    {
        // Only the first assignment sticks. Later calls are ignored.
        if (ControlChar == null)
        {
            ControlChar = p_charBase;
        }
    }

    public Table_MOB GetMobset
    {
        get
        {
            return Mobset;
        }
    }

    public void InitAIPattern(CharBase charBase, IAIPattern aiPattern, Table_MOB mob_Set)
    {
        Mobset = mob_Set;
        IAIPattern = aiPattern;
        IAIPattern.Init(charBase, mob_Set);
    }


    public void Update()
    {
        if (IAIPattern != null)
        {
            IAIPattern.Update();
        }
    }



    public bool SetAnimState(estateCode aniState)
    {
        if (IAIPattern == null)
        {
            return false;
        }

        // The pattern must be an AIPatternDefault for this cast to give a usable reference.
        var ai = IAIPattern as AIPatternDefault;
        return ai.SetAnimState(aniState);
    }

    public bool Skill(SkillNum skilType)
    {
        return false;
    }


    public bool Postion(Vector3 pos)
    {
        // Teleports the transform directly and reports false.
        ControlChar.getTrans.position = pos;
        return false;
    }


    public bool Move(Vector3 pos)
    {
        return false;
    }


    public estateCode getState()
    {
        return estateCode.IDLE;
    }


    public bool setState(estateCode stateNum)
    {
        return false;
    }

    public void damage(float value)
    {

    }
}
