/*
 * Shows a revive countdown in the defeat popup. Init switches the popup to this panel, hides the
 * player's jam while still showing the needed jam, resets the bar, and starts or reuses a
 * CoolTime. Update advances that timer every frame, sets the bar and seconds label, and sends
 * "EndDefeatReviveTimer" when the countdown finishes.
 */
using UnityEngine;
using System;

/// <summary>
/// 패배 후 부활 타이머 (대기)
/// </summary>
public class DefeatReviveTimerCtrl : MonoBehaviour
{
    public UILabel Desc;
    public UILabel Comment;
    public UILabel Timer;
    public UIProgressBar Progress;

    private CoolTime CoolTimer = null;

    public void Init(DefeatPopup parent, float time)
    {
        parent.SetEnable(this.gameObject, true);
        parent.SetEnable(parent.FailedCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveCtrl.gameObject, false);
        parent.SetEnable(parent.ReviveCollectCtrl.gameObject, false);

        parent.SetMyJam(false);
        parent.SetNeedJam();

        parent.SetEnable(parent.BtnConfirm, false);
        parent.SetEnable(parent.BtnGiveUp, true);
        parent.SetEnable(parent.BtnRevive, true);

        Progress.value = 0f;
        InitTime(time);
    }

    public void InitTime(float time)
    {
        // A time of zero or less leaves any existing timer unchanged, and creates none if there is
        // none.
        if (time > 0)
        {
            if (CoolTimer != null)
            {
                CoolTimer.SetTime(time);
            }
            else
            {
                CoolTimer = new CoolTime(time);
            }
        }
    }

    /// <summary>
    /// Restarts the timer, then overwrites its remaining time. This does nothing until InitTime has
    /// created a timer.
    /// </summary>
    public void SetTime(float time)
    {
        if (CoolTimer != null)
        {
            CoolTimer.Heat();
            CoolTimer.RemainingTime = time;
        }
    }

    void Update()
    {
        if (CoolTimer != null)
        {
            // The state is read before TimeUpdate so the end message fires only on the frame the
            // timer turns cool, not on every later frame.
            bool _bLastTimer = CoolTimer.IsCool;
            CoolTimer.TimeUpdate();

            if (Progress != null)
                Progress.value = CoolTimer.GetRatio();

            System.TimeSpan _s = CoolTimer.GetTimeSpan();
            // For a span of 2.4 seconds, Seconds is 2 and the label shows 3. Only the seconds
            // component is used.
            Timer.text = string.Format("{0}", _s.Seconds + 1 );

            if ( !_bLastTimer && CoolTimer.IsCool )
            {
                GameStateManager.SendEventMessage( "EndDefeatReviveTimer" );
            }
        }
    }
}
