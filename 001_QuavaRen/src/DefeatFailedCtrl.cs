/*
 * Switches the defeat popup to its failed view: this panel is shown, the three revive panels and
 * the player's jam are hidden, and only the confirm button stays enabled.
 */
using UnityEngine;

/// <summary>
/// 패배 처리중 실패
/// </summary>
public class DefeatFailedCtrl : MonoBehaviour
{
    public UILabel Desc;
    public UILabel Comment;

    public void Init(DefeatPopup parent, DefeatType defeatType)
    {
        parent.SetEnable(this.gameObject, true);
        parent.SetEnable(parent.ReviveCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveTimerCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveCollectCtrl.gameObject, false);
        parent.SetMyJam(false);
        parent.SetEnable(parent.BtnConfirm, true);
        parent.SetEnable(parent.BtnGiveUp, false);
        parent.SetEnable(parent.BtnRevive, false);

        // Only a challenge tower failure swaps the description to text index 11048 and hides the
        // comment. Other types keep the panel's existing text.
        if (defeatType == DefeatType.FailedChallengeTower)
        {
            UILabelSetter labelSetter = Desc.GetComponent<UILabelSetter>();
            labelSetter.index = 11048;
            labelSetter.Init();

            Comment.enabled = false;
        }
    }
}
