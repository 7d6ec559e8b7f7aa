/*
 * Fills the PvP result screen. Awake loads the background texture, and Init writes both team
 * scores, places the win and lose sprites, and fills the ally and enemy member slots from the
 * VData PvP hero arrays.
 */
using UnityEngine;

public class PvPResultInfoPanel : MonoBehaviour
{
	public UITexture TexBg;
    public UILabel LblScoreAlly;
    public UILabel LblScoreEnemy;	
    public UISprite SprResultWin;
    public UISprite SprResultLose;

    public PvPTeamResultMember[] MemberAlly;
    public PvPTeamResultMember[] MemberEnemy;

	void Awake()
	{
		if(TexBg)
		{
			TexBg.mainTexture = ResManager.Load<Texture>("Image", "CommonBg/pvp_bg_001.png");
		}
	}
	
	public void Init( bool isWin )
    {
        if( LblScoreAlly )
        {
            int score = Singleton<VData>.Instance.PvP.GetAllyScore();
            // "n0" adds group separators with no decimals, so 12345 shows as 12,345 in an English
            // culture.
            LblScoreAlly.text = string.Format( TableHelper.GetText( 66026 ), score.ToString("n0") );
        }
            
        if( LblScoreEnemy )
        {
            int score = Singleton<VData>.Instance.PvP.GetEnemyScore();
            LblScoreEnemy.text = string.Format( TableHelper.GetText( 66026 ), score.ToString("n0") );
        }

        SetResultSprite( isWin );
        SetMember( MemberAlly, Singleton<VData>.Instance.PvP.AllyHeroes );
        SetMember( MemberEnemy, Singleton<VData>.Instance.PvP.EnemyHeroes );
    }

    private void SetResultSprite( bool isWin )
    {
        if( SprResultWin )
        {
            // On a win the win sprite sits at x -318 and the lose sprite at 318; on a loss they
            // swap, both at y 150.
            SprResultWin.transform.localPosition = new Vector3( isWin?-318f:318f, 150f, 0f);
        }

        if( SprResultLose )
        {
            SprResultLose.transform.localPosition = new Vector3( isWin?318f:-318f, 150f, 0f);
        }
    }

    /// <summary>
    /// Null slots are skipped, and slots past the end of the hero array get Init(null). Example: 3
    /// slots and 2 heroes leaves slot 2 empty.
    /// </summary>
    void SetMember( PvPTeamResultMember[] mem, QuavaRen.CBattleHeroInfo[] heroArr )
    {
        if( mem == null ) { return; }

        for( int i = 0; i < mem.Length; ++i )
        {
            if( mem[i] == null ) { continue; }

            if( GameUtility.OutOfRange( i, heroArr ) )
            {
                mem[i].Init( null );
            }
            else
            {
                mem[i].Init( heroArr[i] );
            }
        }
    }
}
