/*
 * Switches the defeat popup to this revive panel. The failed, revive and timer panels are hidden,
 * the player's jam and needed jam are shown, and only the give-up and revive buttons are enabled,
 * relabelled with text indices 34018 and 50012.
 */
using UnityEngine;

/// <summary>
/// 패배 후 부활
/// </summary>
public class DefeatReviveCollectionCtrl : MonoBehaviour
{
    public UILabel Desc;

    public void Init(DefeatPopup parent)
    {
        parent.SetEnable(this.gameObject, true);
        parent.SetEnable(parent.FailedCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveTimerCtrl.gameObject, false);

        parent.SetMyJam(true);
        parent.SetNeedJam();

        parent.SetEnable(parent.BtnConfirm, false);
        parent.SetEnable(parent.BtnGiveUp, true);
        parent.SetEnable(parent.BtnRevive, true);

        // 부활, 포기 버튼 텍스트 초기화
        UILabelSetter labelSetter = parent.BtnGiveUp.GetComponentInChildren<UILabelSetter>();
        // A button with no UILabelSetter child keeps its current text. The repeated
        // GetComponentInChildren call finds the same component already held in labelSetter.
        if (labelSetter != null)
        {
            parent.BtnGiveUp.GetComponentInChildren<UILabelSetter>().index = 34018;
            labelSetter.Init();
        }

        labelSetter = parent.BtnRevive.GetComponentInChildren<UILabelSetter>();
        if (labelSetter != null)
        {
            parent.BtnRevive.GetComponentInChildren<UILabelSetter>().index = 50012;
            labelSetter.Init();
        }
    }
}
