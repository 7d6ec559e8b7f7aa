/*
 * Creates and positions a floating HP bar for one character. Init stores the character and, only
 * for characters without a mob set or below Hero grade, takes a filled bar sprite and a background
 * sprite from GameUIManger. Update must be called each frame to project the character's head point
 * onto the UI camera and set the fill from the HP percent. Destroy hands both sprites back to the
 * manager.
 */
using UnityEngine;

/// <summary>
/// 캐릭터 HP게이지를 관리하는 매니져
/// </summary>
public class StateInfoUIManager
{
    CharBase m_ownChar;

    public StateInfoUIManager()
    {
    }
	
    // Use this for initialization
    public void Init(CharBase charbase)
    {
        m_ownChar = charbase;    //캐릭터의 정보를 읽어옴.

        if (IsCharUIBar())
        {
            m_hpGuage = MonoSingleton<GameUIManger>.Instance.GetUISprite();
            m_hpGuage.type = UIBasicSprite.Type.Filled;
            m_hpGuage.fillDirection = UIBasicSprite.FillDirection.Horizontal;
            // Characters whose code differs from the default CHAR_PLAYER value use the 002 sprite,
            // and all others use the 001 sprite.
            m_hpGuage.spriteName = (charbase.code != default(CHAR_PLAYER)) ? "ingame_damage_002":"ingame_damage_001";
            // Depth 1001 keeps the fill drawn above its background at depth 1000.
            m_hpGuage.depth = 1001;
            m_hpGuage.gameObject.SetActive(true);
            m_hpGuage.MakePixelPerfect();


            m_hpGuageBG = MonoSingleton<GameUIManger>.Instance.GetUISprite();
            m_hpGuageBG.spriteName = "ingame_damage_bg";
            m_hpGuageBG.depth = 1000;
            m_hpGuageBG.gameObject.SetActive(true);
            m_hpGuageBG.MakePixelPerfect();
        }
    }

    bool IsCharUIBar()
    {
        // Returns true when there is no mob set, so such characters always get a bar.
        if( m_ownChar.mobSet == null || m_ownChar.mobSet.grade < E_GradeType.Hero )
            return true;
        return false;
    }

    public void SetActive(bool isActive)
    {
        if (m_hpGuage != null)
        {
            m_hpGuage.enabled = isActive;
        }
        if (m_hpGuageBG != null)
        {
            m_hpGuageBG.enabled = isActive;
        }
    }

    public void Destroy()
    {
        m_ownChar = null;

        if (m_hpGuage != null)
        {
            // Sprites are returned only while the manager still exists, but the references are
            // cleared either way.
            if (MonoSingleton<GameUIManger>.IsValid())
            {
                MonoSingleton<GameUIManger>.Instance.ReleaseUIWidget(m_hpGuage);
            }
            m_hpGuage = null;
        }
        if (m_hpGuageBG != null)
        {
            if(MonoSingleton<GameUIManger>.IsValid())
            {
                MonoSingleton<GameUIManger>.Instance.ReleaseUIWidget(m_hpGuageBG);
            }
            m_hpGuageBG = null;
        }
    }

    public void Update()
    {
        if (m_ownChar == null || m_ownChar.getTrans == null)
        {
            return;
        }

        if (m_hpGuage != null)
        {
            Camera uiCamera = NGUITools.FindCameraForLayer(m_hpGuage.gameObject.layer);

            float height = 2.0f;
            if (m_ownChar.mobSet != null)
            {
                // Mob height is scaled by 0.005, so a height of 400 gives the same two units as
                // the default.
                height = m_ownChar.mobSet.height* 0.005f;
            }

            Vector3 vector = Camera.main.WorldToScreenPoint(m_ownChar.getTrans.position + (Vector3.up * height));
            // Converts world to screen with the main camera, then screen to the UI camera's world
            // space at depth zero; the background copies the fill's position.
            m_hpGuage.transform.position = uiCamera.ScreenToWorldPoint(new Vector3(vector.x, vector.y, 0));
            m_hpGuageBG.transform.position = m_hpGuage.transform.position;
           
            m_hpGuage.fillAmount = m_ownChar.getCalculationMng.c_hpPercent;
        }
    }

    UISprite m_hpGuage;
    UISprite m_hpGuageBG;
    UISprite m_spGuage;
    UISprite m_spGuageBG;
}
