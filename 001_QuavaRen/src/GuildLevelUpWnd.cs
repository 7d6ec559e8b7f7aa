using UnityEngine;
using DG.Tweening;

//--------------------------------------------------------------------------------
// GuildLevelUpWnd
//
// 길드 레벨 업!!
//--------------------------------------------------------------------------------
public class GuildLevelUpWnd : MonoBehaviour
{
	public GuildLevelDesc		Prev;
	public GuildLevelDesc		Cur;
	public UILabel				LabelLevel;			// 레벨 텍스트
	public UILabel				LabelLevelShadow;	// 레벨 텍스트
	public Transform			OffsetScale;
	public Transform			OffsetEffect;

	//----------------------------------------------------------------------
	//
	// 레벨업 연출을 시작함
	//
	//----------------------------------------------------------------------

	public void OnEnter()
	{
		// The panel starts at 60% scale and eases up to full size over one second.
		OffsetScale.localScale = Vector3.one * 0.6f;
		OffsetScale.DOScale( 1.0f, 1.0f ).SetEase( Ease.OutQuint );
		
		GameObject ef = ResManager.LoadAndInstantiate( "Effect", "UI/Scene/FX_UI_Scene_Levelup_n", false, true );
		// If the effect fails to load, only the particle is skipped; the scale tween is already
		// running.
		if ( ef == null )
			return;
		
		// Attached at the effect offset with zero position and unit scale.
		GameUtility.AddChild( ef.transform, OffsetEffect, Vector3.zero, Quaternion.identity, Vector3.one );
	}
	
	//----------------------------------------------------------------------
	//
	// 레벨 셋팅
	//
	//----------------------------------------------------------------------

	public void SetLevel( string level )
	{
		// The shadow label always gets the same text as the main label.
		LabelLevel.text = level;
		LabelLevelShadow.text = level;
	}
}
