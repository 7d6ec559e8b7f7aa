/*
 * Labels the option rows in Awake and skips any row not assigned. The two-choice rows all share
 * the same on and off text IDs. The frame-rate and town-zoom rows use the three-choice overload.
 */
using UnityEngine;

public class GameOptionFrame : MonoBehaviour
{
    #region 옵션 UI 라인 모음
    public GameOptionLine AutoLock;          // 오토 락.
    public GameOptionLine GameNotify;        // 게임 알림.
    public GameOptionLine EventNotify;       // 이벤트 알림.
    public GameOptionLine BGM;               // BGM.
    public GameOptionLine FxSound;           // 사운드.
    public GameOptionLine Effects;           // 이펙트.
    public GameOptionLine RaidInvite;        // 레이드 초대.
    public GameOptionLine PvPInvite;         // PvP 초대.
    public GameOptionLine TownUnit;          // 타운 보이기.
    public GameOptionLine FrameDegree;       // 배틀 프레임.
    public GameOptionLine TownCameraFov;     // 타운 줌.
    #endregion

    protected void Awake()
    {
        // Shared caption IDs for the first and second choice of every two-choice row.
        int on = 10125;
        int off = 10126;

        if (AutoLock != null)
            AutoLock.SetString(10115, on, off);
        if (GameNotify != null)
            GameNotify.SetString(10116, on, off);
        if (EventNotify != null)
            EventNotify.SetString(10117, on, off);
        if (BGM != null)
            BGM.SetString(10118, on, off);
        if (FxSound != null)
            FxSound.SetString(10119, on, off);
        if (Effects != null)
            Effects.SetString(10120, on, off);
        if (RaidInvite != null)
            RaidInvite.SetString(70036, on, off);
		if (PvPInvite != null)
			PvPInvite.SetString(70037, on, off);
		if (TownUnit != null)
			TownUnit.SetString(10131, on, off);
        // Here the first ID is the row title and the other three label its three choices.
        if (FrameDegree != null)
            FrameDegree.SetString(10132, 10133, 10134, 10135);
        if (TownCameraFov != null)
            TownCameraFov.SetString(10136, 10137, 10138, 10139);
	}
}
