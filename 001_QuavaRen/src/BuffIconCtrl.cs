/*
 * Shows a buff icon whose cooldown sprite tracks the buff's remaining ratio. The string overload
 * only sets sprites and leaves BuffInfo unset, so Update then changes nothing.
 */
using UnityEngine;

/// <summary>
/// 버프 아이콘과 남은 시간 표시
/// </summary>
public class BuffIconCtrl : MonoBehaviour
{
    public UISprite Spr_Main;
    public UISprite Spr_Cooltime;

    private bool IsEnable;
    private PassiveBuffInfo1 BuffInfo;

    public void InitBuffIcon(PassiveBuffInfo1 buffInfo)
    {
        BuffInfo = buffInfo;
        Spr_Main.spriteName = "btn_auto_003";
        Spr_Cooltime.spriteName = "btn_auto_003";
    }

    public void InitBuffIcon(string spriteName)
    {
        Spr_Main.spriteName = spriteName;
        Spr_Cooltime.spriteName = spriteName;
    }

    public void Update()
    {
        if (BuffInfo == null)
            return;

        // If Ratio() returns 0.25, the cooldown sprite is filled to 0.75.
        Spr_Cooltime.fillAmount = 1f - BuffInfo.Ratio();
    }
}
