/*
 * Reads the chapter-clear ticket count once, when the popup wakes, and shows it next to the
 * pass-ticket icon. It dims the one-pass option below one ticket and the five-pass option below
 * five. Each widget is skipped if unassigned.
 */
#region Using
using UnityEngine;
#endregion

public class BattlePassSelectPopup : MonoBehaviour
{
	#region Inspecter Variables
	public UITexture TexIcon;
	public UILabel LblCount;

	#region BattlePassOne
	public GameObject GoDimPassOne;
	#endregion
	
	#region BattlePassFive
	public GameObject GoDimPassFive;
	#endregion
	#endregion

	#region System
	private void Awake()
	{
		int nPassTickCount = Singleton<VData>.Instance.AvatarInvenMng.GetEtcItemCount(eETC_TYPE.CHAPTER_CLEAR_TICKET);
		
		if( TexIcon )
		{
			TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.PassTicket);
		}
		
		if( LblCount )
		{
			LblCount.text = nPassTickCount.ToString();
		}
		
		if( GoDimPassOne )
		{
			GoDimPassOne.SetActive( nPassTickCount < 1 );
		}
		
		if( GoDimPassFive )
		{
			GoDimPassFive.SetActive(  nPassTickCount < 5  );
		}
	}
	#endregion 
}
