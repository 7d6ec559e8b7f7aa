/*
 * Hosts the PvP lobby's rank and info frames and runs a countdown for one matching alert popup at
 * a time. OpenMatchingPopup stores the alert and starts a 30-second timer. Update ticks that timer
 * each frame and rewrites the popup text with the remaining whole seconds. When the timer reaches
 * zero the popup is closed, and CloseMatchingPopup can also close it directly.
 */
using UnityEngine;


public class PvPLobbyPanel : MonoBehaviour 
{
	public PvPLobbyRankFrame RankFrame;
	public PvPLobbyInfoFrame InfoFrame;

	public AlertPopupScript MatchingAlert {	get; private set;	}

	private float SecForMatching = 0.0f;
	private float WAIT_TIME_MATCHING = 30.0f;

	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
    void Update()
    {
        RunMatchingTimmer();
    }

	//------------------------------------------------------------------------------
	// public 
	//------------------------------------------------------------------------------
	public void OnEnter()
	{
		RankFrame.OnEnter();
		InfoFrame.OnEnter();
	}

	public void OnTabClick(PvPLobbyTab tab)
	{
		RankFrame.OnTabClick(tab);
	}

	public void OpenMatchingPopup(AlertPopupScript matchingAlert)
	{
		// A second alert is ignored while one is open, so the first alert keeps its running timer.
		if (MatchingAlert != null)
			return;

		MatchingAlert = matchingAlert;
		SecForMatching = WAIT_TIME_MATCHING;
	}

    private void RunMatchingTimmer()
    {
        if (MatchingAlert == null)
            return;

        SecForMatching -= Time.deltaTime;
        if (SecForMatching <= 0.0f)
        {
            CloseMatchingPopup();
        }
        else
        {
            // Any exception while setting the label is swallowed, so the countdown still reaches
            // its close.
            try
            {
                MatchingAlert.BasicPopup.LabelText.text = GetMatchingPopupMsg();
            }
            catch { }
        }
    }

	public void CloseMatchingPopup()
	{
		if (MatchingAlert == null)
			return;

		// The OK callback is removed before disposal, and nulling the field lets a later alert be
		// opened.
		MatchingAlert.Parameter.RemoveCallbackOk();
		MatchingAlert.Dispose();
		MatchingAlert = null;
	}

	private string GetMatchingPopupMsg()
	{
		// The seconds are rounded up, so 0.4 seconds left still shows as 1.
		return string.Format("{0}\n{1} {2}", TableHelper.GetText(66031), Mathf.CeilToInt(SecForMatching), TableHelper.GetText(12070));
	}
}
