/*
 * Shows the PvP battle HUD: it turns on the 1vs1 or 3vs3 frame for the current PvP mode, shows
 * hero names, shows the two scores in team mode only, and runs a clock. SetRemainBattleTime stores
 * a remaining time given by the server, and Update works out the seconds left from the real time
 * elapsed since that call. The clock shows numbers only after SetReadyToFight.
 */
using UnityEngine;

public class PvPScoreBoard : MonoBehaviour
{
    public GameObject Go1vs1Frame;
    public GameObject Go3vs3Frame;
    
	public UILabel LblTime;
	public UILabel LblScoreAlly;
	public UILabel LblScoreEnemy;
    public UILabel LblHeroNameAlly;
    public UILabel LblHeroNameEnemy;

    private float SavedRemainSec;
    private float SavedInfoTime;
    private bool IsReadyToFight;
	
	public int RemainSec
	{
		get
		{
            // Counts down from the last stored value using unscaled real time, rounds up and
            // clamps at zero; e.g. 90 stored and 10.4 s elapsed gives ceil(79.6) = 80.
            return Mathf.Max(0, Mathf.CeilToInt(this.SavedRemainSec - (Time.realtimeSinceStartup - this.SavedInfoTime)));
		}
	}

    void Awake()
    {
        // Both frames start hidden until InitPvPBoard picks one, and the timer label holds a table
        // text until the fight starts.
        if (Go1vs1Frame) Go1vs1Frame.SetActive(false);
		if (Go3vs3Frame) Go3vs3Frame.SetActive(false);
		if (LblTime) LblTime.text = TableHelper.GetText(66131);
    }

	void Update()
	{
		if (this.LblTime == null)
			return;
		
		int remainSec = this.RemainSec;
		// Before SetReadyToFight the label stays visible with its Awake text; after it, the label
		// hides once the count reaches zero.
		bool isActive = !this.IsReadyToFight || remainSec > 0;
		LblTime.gameObject.SetActive(isActive);
		
		if (this.IsReadyToFight && remainSec > 0)
		{
			// Minutes plus zero-padded seconds, e.g. 80 gives "1:20" and 605 gives "10:05".
			LblTime.text = string.Format("{0}:{1}", (remainSec / 60).ToString(), (remainSec % 60).ToString("D2"));
		}
	}
    
	public void SetReadyToFight()
	{
		this.IsReadyToFight = true;
	}

    public void SetRemainBattleTime(int remainSec, bool isTeamMatch = false)
    {
        this.SavedRemainSec = remainSec;
		this.SavedInfoTime = Time.realtimeSinceStartup;
    }
	
	public void InitPvPBoard()
	{
        bool is3vs3 = Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME;
		if (is3vs3)
		{
            if (Go3vs3Frame) Go3vs3Frame.SetActive(true);
		}
		else
		{
            if (Go1vs1Frame) Go1vs1Frame.SetActive(true);
		}
	}

    public void SetAllyHeroName(string heroName)
    {
        LblHeroNameAlly.text = heroName;
    }

    public void SetEnemyHeroName(string heroName)
    {
        LblHeroNameEnemy.text = heroName;
    }

    public void SetAllyScore(int score)
    {
        // Outside team mode both score setters return early and leave the labels untouched.
        if (Singleton<VData>.Instance.PvP.Mode != ePVP_MODE_TYPE.TEAM_GAME)
            return;
		
		if (LblScoreAlly) LblScoreAlly.text = string.Format(TableHelper.GetText(66077), score.ToString("n0"));
    }

    public void SetEnemyScore(int score)
    {
        if (Singleton<VData>.Instance.PvP.Mode != ePVP_MODE_TYPE.TEAM_GAME)
            return;

		if (LblScoreEnemy) LblScoreEnemy.text = string.Format(TableHelper.GetText(66077), score.ToString("n0"));
    }
}
