/*
 * Switches the defeat popup to the revive panel. The failed, timer and collect panels are hidden,
 * the player's jam and needed jam are shown, and only give-up and revive stay enabled. Only the
 * give-up label is changed.
 */
using UnityEngine;

/// <summary>
/// 패배 후 부활
/// </summary>
public class DefeatReviveCtrl : MonoBehaviour
{
    public UILabel Desc;
    public UILabel Comment;
 
    public void Init(DefeatPopup parent, bool wait)
    {
        parent.SetEnable(this.gameObject, true);
        parent.SetEnable(parent.FailedCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveTimerCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveCollectCtrl.gameObject, false);

        parent.SetMyJam(true);
        parent.SetNeedJam();

        parent.SetEnable(parent.BtnConfirm, false);
        parent.SetEnable(parent.BtnGiveUp, true);
        parent.SetEnable(parent.BtnRevive, true);

        UILabelSetter labelSetter = parent.BtnGiveUp.GetComponentInChildren<UILabelSetter>();
        if (labelSetter != null)
        {
            // Text index 10251 is used while waiting and 50011 otherwise. The revive button's
            // label is left as it is.
            if (wait)
            {
                parent.BtnGiveUp.GetComponentInChildren<UILabelSetter>().index = 10251;
            }
            else
            {
                parent.BtnGiveUp.GetComponentInChildren<UILabelSetter>().index = 50011;
            }

            labelSetter.Init();
        }
    }
}
