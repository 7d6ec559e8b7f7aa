/*
 * Shows the outcome of a finished PvP match. Init takes the server's per-player result, places the
 * player's avatar at GoUnitPos and removes the other heroes' units from GameUnitManager. It then
 * fills the win/lose art and the streak, gold, point and record labels. Init sets button
 * visibility by mode, but Update re-checks the retry button every frame against current enter
 * points and gems and keeps the recharge countdown ticking. Dragging over DragArea spins the
 * avatar around its vertical axis. Most values come from the shared Singleton<VData> PvP data,
 * which must describe the just-finished match when Init runs.
 */
using UnityEngine;

/// <summary>
/// pvp 결과 화면 state <br/>
/// PvPResultState.cs
/// 2020-01-21 PvP개편
/// </summary>
public class PvPResultPanel : MonoBehaviour
{
    /// <summary>
    /// Degrees per second per unit of horizontal drag, scaled by Time.deltaTime in
    /// OnDragCharacterRotate.
    /// </summary>
    const float SPEED_ROTATE_PLAYER = 100f;

    public UITexture TexBg;
    public UISprite SprResult;
    public UISprite SprResultEff;
    public UILabel LblCountDown;
    public UILabel LblWinning;
    public UILabel LblGold;
    public UILabel LblPoint;
    public UILabel LblPointSub;
    public UILabel LblAllTimePoint;
    public UILabel LblAllTimeRec;
    public UILabel LblPrice;
    public UILabel LblEnterPoint;
    public UILabel LblEnterPointTime;
    public GameObject GoAllTime;
    public GameObject GoAutoMatchBtn;               // 자동매칭
    public GameObject GoRetryBtn;                   // 재도전
    public GameObject GoOpenInfoBtn;                // 캐릭터정보
    public GameObject GoKeepWinBtnDim;
    public UIEventListener DragArea;
    public GameObject GoUnitPos;        // player pos

    /// <summary>
    /// Mode table row, cached on the first Update that passes the mode check and not reloaded
    /// afterward, so a later change to VData.PvP.ModeData is not seen here.
    /// </summary>
    Table_PVP_INFO Data;

    void Awake()
    {
        if (TexBg)
        {
            TexBg.mainTexture = ResManager.Load<Texture>("Image", "CommonBg/pvp_bg_001.png");
        }
        if (DragArea)
        {
            // Routes drag deltas from the listener to avatar rotation; without this the avatar
            // cannot be turned.
            DragArea.onDrag = OnDragCharacterRotate;
        }
    }

    void Update()
    {
        if (LblEnterPointTime != null)
        {
            int remain = Singleton<VData>.Instance.PvP.RemainChargeSecPvPEnterPoint;
            // Minutes are unpadded and seconds are two digits, e.g. remain 125 gives "2 : 05".
            LblEnterPointTime.text = string.Format("{0} : {1}", (remain / 60).ToString(), (remain % 60).ToString("D2"));
        }
        if (GoRetryBtn != null)
        {
            // Retry is offered only for individual matches that have mode data; otherwise the
            // button is hidden every frame, overriding what SetEnableBtn set.
            if (Singleton<VData>.Instance.PvP.Mode != ePVP_MODE_TYPE.INDIVIDUAL_GAME ||
                Singleton<VData>.Instance.PvP.ModeData == null)
            {
                GoRetryBtn.SetActive(false);
                return;
            }
            if (Data == null)
                Data = Singleton<VData>.Instance.PvP.ModeData;

            bool isEnoughEnterPoint = Singleton<VData>.Instance.PvP.PvPEnterPoint >= Data.play_Need_Point;
            bool isEnoughCash = Singleton<VData>.Instance.UserData.gem >= Data.free_Cash_Cost;

            // Either enough enter points or enough gems to cover free_Cash_Cost is enough to show
            // the button.
            GoRetryBtn.SetActive(isEnoughEnterPoint || isEnoughCash);
        }
    }

    public void Init(QuavaRen.CPvpResultPlayer result)
    {
        if (result == null)
        {
            Debug.LogError("result data is null!!");
            return;
        }

        bool isWin = result.m_win == 1;
        // The avatar is placed first; the calls that follow only touch the UI and the other units.
        SetAvatarPosition();
        SetResultSprite(isWin);
        SetEnableBtn(isWin);
        SetKeepWinningBtn(isWin, result.m_last_winning_streak_count);
        SetEnterPointLabel();
        // Clears ally and enemy units left in the manager, but keeps the player's own index, which
        // RemoveUnitArr skips.
        RemoveUnitArr(Singleton<VData>.Instance.PvP.AllyHeroes);
        RemoveUnitArr(Singleton<VData>.Instance.PvP.EnemyHeroes);

        // The bonus breakdown and the lower all-time block position apply only to wins with a
        // positive bonus.
        bool hasTimeBonus = isWin && result.m_point_bonus > 0L;
        if (GoAllTime)
        {
            // Without a time bonus the all-time block moves up 29.3 units; with one it sits at its
            // local origin.
            GoAllTime.transform.localPosition = hasTimeBonus ? Vector3.zero : Vector3.up * 29.3f;
        }

        if (LblWinning)
        {
            // A streak of 1 shows nothing; only 2 or more displays the label.
            LblWinning.gameObject.SetActive(result.m_winning_streak_count > 1);
            if (result.m_winning_streak_count > 1)
            {
                string winningStr = string.Format(TableHelper.GetText(66028), result.m_winning_streak_count);
                LblWinning.text = result.m_winning_streak_count > 1 ? string.Format("{0}!", winningStr) : string.Empty;
            }
        }
        if (LblGold)
        {
            // Gold is cast to int and formatted with group separators, e.g. 12345 shows as 12,345
            // in a culture that uses commas.
            LblGold.text = ((int)result.m_gold).ToString("n0");
        }
        if (LblPoint)
        {
            // Shows earned plus bonus, e.g. 30 points with a 10 bonus displays 40 through format
            // text 66026.
            LblPoint.text = string.Format(TableHelper.GetText(66026), (result.m_point + result.m_point_bonus).ToString("n0"));
        }
        if (LblPointSub)
        {
            if (hasTimeBonus)
            {
                // Both parts reuse format 66077, the same format as the all-time total below.
                string point = string.Format(TableHelper.GetText(66077), result.m_point.ToString("n0"));
                string timeBonus = string.Format(TableHelper.GetText(66077), result.m_point_bonus.ToString("n0"));
                LblPointSub.text = string.Format("({0} {1} + {2} {3})",
                                                    TableHelper.GetText(66078),     // 획득포인트
                                                    point,
                                                    TableHelper.GetText(66079),     // 시간보너스
                                                    timeBonus);
            }
            else
            {
                LblPointSub.text = string.Empty;
            }
        }
        if (LblAllTimePoint)
        {
            LblAllTimePoint.text = string.Format(TableHelper.GetText(66077), result.m_point_total.ToString("n0"));
        }
        if (LblAllTimeRec)
        {
            LblAllTimeRec.text = string.Format(TableHelper.GetText(66027), result.m_win_count.ToString("n0"), result.m_loose_count.ToString("n0"));
        }
    }
        

    void SetResultSprite(bool isWin)
    {
        if (SprResult)
        {
            SprResult.spriteName = !isWin ? "result_lose_001" : "result_victory_001";
        }
        if (SprResultEff)
        {
            // The effect is tinted red on a loss and left white on a win.
            SprResultEff.color = !isWin ? new Color32(182, 58, 58, 255) : (Color32)Color.white;
        }
    }
    void SetEnableBtn(bool isWin)
    {
        // Team mode shows only the character-info button, while friendly and individual modes show
        // auto-match and retry. Any other mode hides all three.
        bool isTeamPvPState = (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME);
        bool isNomalPvPState =
            Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.FRIENDLY_GAME ||
            Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.INDIVIDUAL_GAME;
        if (GoAutoMatchBtn) GoAutoMatchBtn.SetActive(isNomalPvPState);          // 자동매칭
        if (GoRetryBtn) GoRetryBtn.SetActive(isNomalPvPState);                  // 재도전
        if (GoOpenInfoBtn) GoOpenInfoBtn.SetActive(isTeamPvPState);             // 캐릭터정보
    }

    void SetKeepWinningBtn(bool isWin, int winningCnt)
    {
        // The keep-streak button is dimmed when it has nothing to keep: after a win, with no
        // streak, or without mode data.
        SetEnableKeepWinningBtnDim(isWin || winningCnt <= 0 || Singleton<VData>.Instance.PvP.ModeData == null);

        if (LblPrice == null) return;

        // 승리했을 경우 연승유지 필요한 다이아 0개. 패배했다면 테이블에 설정된 다이아 갯수 출력
        if (isWin)
        {
            LblPrice.text = "0";
        }
        else
        {
            Table_PVP_INFO pvpInfo = Singleton<VData>.Instance.PvP.ModeData;
            if (pvpInfo == null)
            {
                LblPrice.text = "0";
            }
            else
            {
                // Price tier by lost streak length: up to 10 uses the _10 cost, 11 to 50 the _50
                // cost, and above 50 the _100 cost. For example, a streak of 37 shows
                // game_Winning_Streak_Cash_50.
                if (winningCnt <= 10)
                {
                    LblPrice.text = pvpInfo.game_Winning_Streak_Cash_10.ToString();
                }
                else if (winningCnt <= 50)
                {
                    LblPrice.text = pvpInfo.game_Winning_Streak_Cash_50.ToString();
                }
                else
                {
                    LblPrice.text = pvpInfo.game_Winning_Streak_Cash_100.ToString();
                }
            }
        }
    }

    public void SetEnableKeepWinningBtnDim(bool isDim)
    {
        if (GoKeepWinBtnDim != null)
        {
            GoKeepWinBtnDim.SetActive(isDim);
        }
    }

    public void SetEnterPointLabel()
    {
        if (LblEnterPoint)
        {
            // Current over maximum enter points, both with group separators.
            LblEnterPoint.text = string.Format("{0} / {1}", Singleton<VData>.Instance.PvP.PvPEnterPoint.ToString("n0"),
                Singleton<VData>.Instance.PvP.MaxPvPEnterPoint.ToString("n0"));
        }
    }

    void RemoveUnitArr(QuavaRen.CBattleHeroInfo[] unitArr)
    {
        if (unitArr == null)
            return;

        for (int i = 0; i < unitArr.Length; i++)
        {
            if (unitArr[i] == null)
                continue;
            // The player's own hero index is skipped so that unit stays in the manager.
            if (unitArr[i].m_index == Singleton<VData>.Instance.Player.index)
                continue;
            // Units are keyed in the manager by the hero index as a string.
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(unitArr[i].m_index.ToString());
        }
    }


    /// <summary>
    /// Set Player position
    /// </summary>
    void SetAvatarPosition()
    {
        // The avatar is used without a null check, so it must exist before Init is called.
        PlayerUnit avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
        {
            // Input, auto-play, status, HUD and shadow are turned off or reset so the avatar
            // stands idle for display.
            avatar.SetInput(false);
            avatar.SetAuto(false);

            avatar.Status.Reset(avatar);
            avatar.Status.ShowHUD(false);
            avatar.Skin.SetShadow(false);

            avatar.RemoveInterpolation();
            avatar.AddCtrlStateImmediately(typeof(CharCtrlState_Ready));

            // Copies the marker's world position but its local rotation and local scale.
            avatar.transform.position = GoUnitPos.transform.position;
            avatar.transform.localRotation = GoUnitPos.transform.localRotation;
            avatar.transform.localScale = GoUnitPos.transform.localScale;

            // NGUITools.SetLayer applies the Player layer to the avatar and all its children.
            NGUITools.SetLayer(avatar.gameObject, LayerMask.NameToLayer("Player"));
        }
    }

    void OnDragCharacterRotate(GameObject go, Vector2 delta)
    {
        if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar == null)
            return;

        // Horizontal drag becomes a rotation about Y; e.g. delta.x 10 at deltaTime 0.02 gives a Y
        // rotation of -20 degrees.
        Vector3 rotYVal = (Vector3)(Vector2.up * delta.x * Time.deltaTime * -SPEED_ROTATE_PLAYER);
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform.Rotate(rotYVal);
    }

}
