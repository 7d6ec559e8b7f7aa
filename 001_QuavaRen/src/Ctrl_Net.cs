/*
 * Moves a character toward positions set by Postion, stepping it through its character controller
 * each Update until it is within 0.1 units. It then applies the motion chosen by the latest
 * Postion or Move call.
 */
using UnityEngine;
using System;

public class Ctrl_Net : ICharControl
{
    CharBase m_charBase;
    private estateCode targetMotion;
    private Vector3 m_moveDir;

    private Vector3 m_targetPoz;
    private bool _isMove;

    public Ctrl_Net()
    {
        _isMove = false;
    }

    public void setChar(CharBase p_charBase)
    {
        if (m_charBase == null)
        {
            m_charBase = p_charBase;
        }
    }

    public bool Skill(SkillNum skilType)
    {
        return false;
    }


    public bool Postion(Vector3 pos)
    {
        m_targetPoz = pos;
        // Movement starts only if the new point is more than 0.1 units away. The arrival motion
        // defaults to RUN until Move reports a zero direction.
        _isMove = chkTargetPoz(m_targetPoz);
        targetMotion = estateCode.RUN;
        return false;
    }

    private bool chkTargetPoz(Vector3 pos)
    {
        var distance = Vector3.Distance(m_charBase.getTrans.position, pos);
        var limit = 0.1f;
        return (limit < distance ) || (-limit > distance);
    }

    public bool Move(Vector3 dir)
    {
        if(Vector3.zero == dir)
        {
            // A zero direction makes the character go idle on arrival instead of continuing to
            // run.
            targetMotion = estateCode.IDLE;
        }
        return true;
    }

    private void goPosition()
    {
        var dir = m_targetPoz - m_charBase.getTrans.position;
        dir = Vector3.Normalize(dir);
        m_charBase.SetAnimState(estateCode.RUN);
        // Speed is per second, scaled by deltaTime. The step uses a normalised direction, so speed
        // does not depend on the remaining distance.
        m_charBase.getCharacterCtl().Move(dir * Time.deltaTime * (m_charBase.MoveSpeed));
        m_charBase.RotateTowards(dir * m_charBase.MoveSpeed);
        _isMove = chkTargetPoz(m_targetPoz);
        // On arrival, the motion recorded by Postion or Move replaces the running animation.
        if (_isMove == false)
        {
            m_charBase.SetAnimState(targetMotion);
        }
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

    //============================================================================================
    public void Update()
    {
        if (_isMove == false)
        {
            return;
        }
        goPosition();
    }

    public void Dispose()
    {

    }
}
