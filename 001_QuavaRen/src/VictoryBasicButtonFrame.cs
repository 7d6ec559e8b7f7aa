/*
 * Sets up the button row of the basic victory screen from the shared victory info and sends each
 * press to a lobby, chapter map, retry or next-chapter action. OnEnter hides every button and
 * disabled-state object, then Renewal turns back on only those the victory type needs and binds
 * their labels and callbacks. Each click handler is gated by IsClickBtn, so only the first press
 * acts. The flag is cleared again by OnEnter and by the callbacks handed to the popups the
 * handlers open. Retry and next-chapter presses pass through CheckReplay, which warns about a full
 * inventory before going on.
 */
using UnityEngine;
using Nettention.Proud;

public class VictoryBasicButtonFrame : MonoBehaviour {
    private CBasicVictoryInfo VictroyInfo;

    public VButton[] Buttons;
    public GameObject[] ButtonOffs;
    public VButton ButtonCenter;
    public GameObject ButtonCenterOff;

    /// <summary>
    /// Episode and chapter indices of the chapter after the cleared one. RenewalChapter fills them
    /// and ChapterNext reads them; both stay -1 until then.
    /// </summary>
    private int NextEpisodeIdx = -1;
    private int NextChapterIdx = -1;
    private bool IsClickBtn = false;

    public void OnEnter() {
        VictroyInfo = MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo;

        for (int i = 0; i < Buttons.Length; i++)
            Buttons[i].gameObject.SetActive(false);
        for (int i = 0; i < ButtonOffs.Length; ++i)
            ButtonOffs[i].gameObject.SetActive(false);
        ButtonCenter.gameObject.SetActive(false);
        ButtonCenterOff.gameObject.SetActive(false);

        // Runs after the hide loops, so only the buttons chosen for the current victory type end
        // up visible.
        Renewal();
        IsClickBtn = false;
    }

    private void Renewal() {
        // A victory type with no case here leaves every button hidden.
        switch (VictroyInfo.VictoryType) {
            case CBasicVictoryInfo.eVictoryType.Chapter:
                RenewalChapter();
                break;
            case CBasicVictoryInfo.eVictoryType.Pass:
                RenewalPass();
                break;
            case CBasicVictoryInfo.eVictoryType.Raid:
                RenewalRaid();
                break;
        }
    }

    private void RenewalChapter() {
        // 출전
        Buttons[0].gameObject.SetActive(true);
        Buttons[0].SetLabelText(50008);
        Buttons[0].SetCallback(OnTownClick);

        // 던전선택
        Buttons[1].gameObject.SetActive(true);
        Buttons[1].SetLabelText(90001);
        Buttons[1].SetCallback(OnChapterMapClick);

        // 재도전
        Buttons[2].gameObject.SetActive(true);
        Buttons[2].SetLabelText(50006);
        Buttons[2].SetCallback(OnRetryClick);

        // 다음던전
        Buttons[3].gameObject.SetActive(true);
        Buttons[3].SetLabelText(50007);
        Buttons[3].SetCallback(OnNextChapterClick);

        // Element 0 is the next episode and element 1 the next chapter. A negative value in either
        // means there is no next chapter; then the matching ButtonOffs object is shown, while
        // Buttons[3] itself stays active.
        int[] nextIdx = Singleton<VData>.Instance.EpisodeMng.GetNextChapterIndexer(VictroyInfo.EpisodeID, VictroyInfo.ChapterID);
        NextEpisodeIdx = nextIdx[0];
        NextChapterIdx = nextIdx[1];
        if (NextEpisodeIdx < 0 || NextChapterIdx < 0)
            ButtonOffs[3].SetActive(true);
    }

    private void RenewalPass() {
        ButtonCenter.gameObject.SetActive(true);
        ButtonCenter.SetLabelText(50291);
        ButtonCenter.SetCallback(OnPassConfirmButtonClick);
    }

    /// <summary>
    /// Only slots 0 and 3 are used here; slots 1 and 2 stay hidden from OnEnter.
    /// </summary>
    private void RenewalRaid() {
        // 복귀
        Buttons[0].gameObject.SetActive(true);
        Buttons[0].SetLabelText(50162);
        Buttons[0].SetCallback(OnRaidExitClick);

        // 재도전
        Buttons[3].gameObject.SetActive(true);
        Buttons[3].SetLabelText(50006);
        Buttons[3].SetCallback(OnRaidRetryClick);
    }

    /// <summary>
    /// Nothing to animate, so it yields a single frame. This keeps the same OnEnter, CorEffect and
    /// OnCompleteEffect set the other victory frames expose.
    /// </summary>
    public System.Collections.IEnumerator CorEffect() {
        yield return null;
    }

    public void OnCompleteEffect() {

    }

    /// <summary>
    /// Picks the warning text by which inventory is full: both full uses text 50157, items only
    /// 50156, cards only 50155. It then shows a yes/no popup carrying okCallback. With room in
    /// both, okCallback runs at once.
    /// </summary>
    private void CheckReplay(Method.FunctionVoid okCallback) {
        bool isItemFull = Singleton<VData>.Instance.AvatarInvenMng.IsItemFull();
        bool isCardFull = Singleton<VData>.Instance.AvatarInvenMng.IsCardFull();
        if (isItemFull || isCardFull) {
            string msg = string.Empty;
            if (isItemFull && isCardFull)
                msg = TableHelper.GetText(50157);
            else if (isItemFull)
                msg = TableHelper.GetText(50156);
            else
                msg = TableHelper.GetText(50155);

            UIManager.getinstance.AlertPopupState(msg, AlertPopupScript.BUTTONTYPE.YESORNO, okCallback, TableHelper.GetText(50161), TableHelper.GetText(50162), string.Empty, true, OnCallbackCancleFullInvenPopup, true);
        } else {
            if (okCallback != null) {
                okCallback();
            }
        }
    }

    private void OnCallbackCancleFullInvenPopup() {
        IsClickBtn = false;
    }

    #region 챕터맵, TOWN
    public void OnTownClick() {
        if (!IsClickBtn) {
            GameStateManager.SendEventMessage("GoLobby");
            IsClickBtn = true;
        }
    }

    public void OnChapterMapClick() {
        if (!IsClickBtn) {
            UIStateManager.SendEventMessage("OpenChaptermap", VictroyInfo.EpisodeID);
            IsClickBtn = true;
        }
    }
    #endregion 챕터맵, TOWN

    #region 원정
    public void OnRetryClick() {     
        if (!IsClickBtn) {
            CheckReplay(ChapterRetry);
            IsClickBtn = true;
        }       
    }

    private void ChapterRetry() {
        // Compares current action points with the entry cost of the chapter in VictroyInfo. When
        // short, the popup gets PlayCancle, which clears IsClickBtn; otherwise the server is asked
        // to enter a chapter.
        if (Singleton<VData>.Instance.Player.actionPoint < Singleton<VData>.Instance.EpisodeMng.GetChapterEnterInfo(VictroyInfo.EpisodeID, VictroyInfo.ChapterID).m_cost_action_point) {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(67000), AlertPopupScript.BUTTONTYPE.OK, PlayCancle);
        } else {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EnterSingleChapter(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, Singleton<VData>.Instance.EpisodeMng.GetRecentlyEpisodeIdx, Singleton<VData>.Instance.EpisodeMng.GetRecentlyChapterIdx);
        }
    }

    public void OnNextChapterClick() {
        if (!IsClickBtn) {
            CheckReplay(ChapterNext);
            IsClickBtn = true;
        }       
    }

    void ChapterNext() {
        // Uses the indices stored by RenewalChapter, so it depends on OnEnter having run for a
        // chapter victory.
        if (Singleton<VData>.Instance.Player.actionPoint < Singleton<VData>.Instance.EpisodeMng.GetChapterEnterInfo(NextEpisodeIdx, NextChapterIdx).m_cost_action_point) {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(67000), AlertPopupScript.BUTTONTYPE.OK, PlayCancle);
        } else {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EnterSingleChapter(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, NextEpisodeIdx, NextChapterIdx);
        }
    }
    #endregion 원정

    #region 레이드
    public void OnRaidExitClick() {
        if (!IsClickBtn) {
            // The lobby message is sent only while a GameStateManager instance exists, but
            // IsClickBtn is set either way.
            if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid()) {
                GameStateManager.SendEventMessage("GoLobby");
            }
            IsClickBtn = true;
        }      
    }

    public void OnRaidRetryClick() {      
        if (!IsClickBtn) {
            CheckReplay(RaidRetry);
            IsClickBtn = true;
        }       
    }

    void RaidRetry() {
        if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid()) {
            GameStateManager.SendEventMessage("GoRetry");
        }
    }
    #endregion // 레이드

    public void OnPassConfirmButtonClick() {
        // Not gated by IsClickBtn, so each press sends the message.
        UIStateManager.SendEventMessage("ClosePopup");
    }

    /// <summary>
    /// Given as the callback of the action point popup, so the buttons accept a press again.
    /// </summary>
    public void PlayCancle() {
        IsClickBtn = false;
    }
}
