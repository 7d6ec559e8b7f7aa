/*
 * Sets up the buttons after a challenge tower victory: leave to the lobby, toggle continuous mode,
 * and go to the next stage. OnEnter stores the continuous-mode frame, hides every button and off
 * overlay, and then enables buttons 0, 2 and 3. Button 2 is hidden on the level's last stage,
 * where continuous mode is also switched off. The toggle sends a state event together with
 * CallbackContinuousMode, which syncs the frame's visibility and button 2's label with the flag.
 * Both leaving actions clear continuous mode first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// 승리 결과 : 버튼 프레임
/// </summary>
public class VictoryChallengeButtonFrame : MonoBehaviour {
	//------------------------------------------------------------ UI

	public VButton[]			Buttons;
	public GameObject[]			ButtonOffs;

	//------------------------------------------------------------ Local
	private ChallengeTowerContinuousFrame ContinnuousFrame;

	//------------------------------------------------------------ Functions

	public void OnEnter( ChallengeTowerContinuousFrame continnuousFrame ) {

		// May be null; CallbackContinuousMode checks for it.
		ContinnuousFrame = continnuousFrame;

		for( int i = 0; i < Buttons.Length; ++ i ) {
			Buttons[ i ].gameObject.SetActive( false );
		}
		for( int i = 0; i < ButtonOffs.Length; ++i )
		{
			ButtonOffs[i].gameObject.SetActive(false);
		}

		Renewal();
	}

	private void Renewal() {
		Buttons[ 0 ].gameObject.SetActive( true );
		Buttons[ 0 ].SetLabelText( 11050 );
		Buttons[ 0 ].SetCallback( new EventDelegate.Callback( OnChallengeTowerOutClick ) );


		// On the last stage of the level there is no next floor to continue to, so the toggle is
		// hidden.
		if( Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage() == Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelLastStage() )
		{
			Buttons[2].gameObject.SetActive(false);
			// 만약 다음 층이 없는데 연속도전 모드면 연속도전을 off로
			if (Singleton<VData>.Instance.ChallengeTower.IsContinuousStage == true)
			{
				Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = false;
				CallbackContinuousMode();
			}

		} else {
			Buttons[2].gameObject.SetActive(true);
		}
		// The label is set even when the button is hidden, and it reflects the flag after any
		// reset above.
		Buttons[2].SetLabelText(Singleton<VData>.Instance.ChallengeTower.IsContinuousStage == false ? 11051 : 11074);
		Buttons[2].SetCallback(new EventDelegate.Callback(OnChallengeTowerContinuousClick));

		Buttons[3].gameObject.SetActive(true);

		Buttons[3].SetLabelText( 11049 );
		Buttons[3].SetCallback( new EventDelegate.Callback( OnChallengeTowerNextClick ) );

		Table_TOWER_OF_CHALLENGE	tableChellenge	= TableManager.Get<Table_TOWER_OF_CHALLENGE>( Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex );
		// Shows button 3's off overlay when the current stage number equals the tower's stage
		// count.
		if( tableChellenge.stage_List.Count == Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage())
		{
			ButtonOffs[ 3 ].gameObject.SetActive(true);
		}
	}


	/// <summary>
	/// Nothing to animate; this finishes after one frame.
	/// </summary>
	public IEnumerator CorEffect() {
		yield return null;
	}

	public void OnCompleteEffect() {
	}

	public void OnChallengeTowerContinuousClick()
	{
		// Turning continuous mode off asks for confirmation first; turning it on sends the request
		// at once.
		if( Singleton<VData>.Instance.ChallengeTower.IsContinuousStage == true ) {
			UIManager.getinstance.AlertPopupState( TableHelper.GetText( 11075 ), AlertPopupScript.BUTTONTYPE.YESORNO, ReqChangeContinuousMode, string.Empty, string.Empty, string.Empty, true, null, true );
		}
		else {
			ReqChangeContinuousMode();
		}
	}

	private void ReqChangeContinuousMode() {
		// CallbackContinuousMode is passed along with the event so the receiver can call it back.
		Method.FunctionVoid func = new Method.FunctionVoid(CallbackContinuousMode);
		GameStateManager.SendEventMessage("OnClickContinuousStage", func);

	}

	private void CallbackContinuousMode() {
		if( ContinnuousFrame != null ) {
			ContinnuousFrame.gameObject.SetActive( Singleton<VData>.Instance.ChallengeTower.IsContinuousStage );
		}

		// Only touches the label if index 2 is within the array.
		if( GameUtility.OutOfRange( 2, Buttons ) == false ) {
			Buttons[2].SetLabelText(Singleton<VData>.Instance.ChallengeTower.IsContinuousStage == false ? 11051 : 11074);
		}
	}

	public void OnChallengeTowerOutClick()
	{
		// Continuous mode is cleared before leaving.
		Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = false;
		GameStateManager.SendEventMessage( "GoLobby" );
	}

	public void OnChallengeTowerNextClick()
	{
		Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = false;
		UIStateManager.SendEventMessage( "OnClickNextStage" );
	}
}
