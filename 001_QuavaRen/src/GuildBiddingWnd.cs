using UnityEngine;

public class GuildBiddingWnd : MonoBehaviour
{
	public UILabel		OwnGold;
	public UILabel		AddGold;
	public UILabel		CurGold;

	/// <summary>
	/// Reset shows 0 in all three labels; labels left unassigned are skipped by each setter.
	/// </summary>
	public void Reset()
	{
		SetOwnGold( 0 );
		SetAddGold( 0 );
		SetCurGold( 0 );
	}

	public void SetOwnGold( long gold )
	{
		if ( OwnGold != null )
			OwnGold.text = gold.ToString();
	}

	public void SetAddGold( long gold )
	{
		if ( AddGold != null )
			AddGold.text = gold.ToString();
	}

	public void SetCurGold( long gold )
	{
		if ( CurGold != null )
			CurGold.text = gold.ToString();
	}
}
