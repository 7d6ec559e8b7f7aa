/*
 * Tracks a pad move direction and, on every sixth Update, passes the character's position and that
 * direction to sendSeverPoz, which branches on the scene captured at construction.
 */
using UnityEngine;

public class Ctrl_JPad : ICharControl
{
    /// <summary>
    /// Number of Update calls between position sends.
    /// </summary>
    const int Tic_Net = 6;

    CharBase m_charBase;
    private int _fpsCount;
    PadDirection m_dir;
    Vector3 m_moveDir;
    UIManager.SCENE_ORDER m_place;

    public Ctrl_JPad()
    {
        // The scene is read once here, so the instance keeps the scene that was current when it
        // was created.
        m_place = UIManager.getinstance.getCurrentScene;
        _fpsCount = 0;
        m_dir = PadDirection.NONE;
    }

    public void setChar(CharBase p_charBase)
    {
        if(m_charBase == null)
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
        return false;
    }


    public bool Move(Vector3 dir)
    {
        // Only stores the direction. Update decides when it is sent.
        m_moveDir = dir;
        return true;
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

        _fpsCount++;

        // The counter resets on each sixth call, so a send happens at calls 6, 12, 18 and so on,
        // and only while the stored direction is non-zero.
        if ((_fpsCount != 0) && ((_fpsCount % Ctrl_JPad.Tic_Net) == 0))
        {
            _fpsCount = 0;
            if (Vector3.zero != m_moveDir)
            {
                sendSeverPoz(m_charBase.getTrans.position, m_moveDir);
            }
        }
    }

    private void sendSeverPoz(Vector3 p_poz, Vector3 p_dir)
    {
        switch (m_place)
        {
            case UIManager.SCENE_ORDER.SCENE_ORDER_ADVENTURE:
                {
                    break;
                }
            case UIManager.SCENE_ORDER.SCENE_ORDER_RAID:
                {
                    break;
                }
            default:
                {
                    break;
                }
        }
    }

    public void Dispose()
    {

    }
}
