/*
 * Plays the victory sequence after a dungeon is cleared. Avatar input and auto mode are turned
 * off, the avatar plays the victory animation if it is alive, and every unit HUD is hidden. A
 * coroutine then turns the camera onto the avatar and switches to the success result UI. The
 * optional first parameter sets IsMemoryHackCaution, which is passed on to that UI.
 */
using System.Collections;
using UnityEngine;
using Thinksquirrel.CShake;
using DG.Tweening;
using Nettention.Proud;

public class DungeonState_ResultSucceed : DungeonState_ResultBase
{
	private bool IsMemoryHackCaution;
	
	public DungeonState_ResultSucceed()
	{
	}
	
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(false);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(false);
		
		RunVictory();

		// This is read after RunVictory, but SetResultUI only runs when the one-second tween
		// completes, so the value is already set by then.
		if (HasParam(0) && IsParamType<bool>(0))
		{
			IsMemoryHackCaution = GetParam<bool>(0);
		}
	}
	
	protected virtual void RunVictory()
	{
		SetVictoryAni();
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.ShowAllUnitHUD(false);
		Owner.StartCoroutine(CorUIVictory());
	}
	
	protected void SetVictoryAni()
	{
		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsDied() == false)
		{
			MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.AddCtrlState(typeof(PlayerCtrlState_Victory));
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();
	}
	
	public override void OnExit()
	{
		// Skipping the base OnExit when the next state is ChallengeTower_ReRunning keeps the map
		// loaded, because the base would remove it.
		if (Machine.IsNextState(typeof(ChallengeTower_ReRunning)) == false)
		{
			base.OnExit();
		}
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		if (msg.Msg == EventMessageDefine.GoLobby)
		{
			OnGoLobby(msg);
		}
	}
	
	protected void OnGoLobby(EventMessage msg)
	{
		var msgEx = msg as EventMessageEx;
		if (msgEx != null && msgEx.IsInParam(0))
		{
			// Parameter 0 is the target state type. A ChapterMapState target also passes parameter
			// 1 as an int.
			var stateType = msgEx.GetInParam<System.Type>(0);
			if (stateType == typeof(ChapterMapState))
			{
				SetNextState(typeof(TownState_Ready), stateType, (int)msgEx.InParams[1]);
			}
			else
			{
				SetNextState(typeof(TownState_Ready), stateType);
			}
		}
		else
		{
			SetNextState(typeof(TownState_Ready));
		}
	}
	
	protected IEnumerator CorUIVictory()
	{
		// A dead avatar first closes the defeat popup and waits one frame.
		if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsDied())
		{
			UIStateManager.SendEventMessage(EventMessageDefine.CloseDefeatPopup);
			yield return null;
		}

		Camera camera = Camera.main;
		TargetCamera tc = Camera.main.gameObject.GetComponent<TargetCamera>();

		Vector3 dir = camera.transform.position - GetAvatarTransform().position;
		// Zeroing y makes the avatar turn only horizontally to face the camera.
		dir.y = 0;

		GetAvatarTransform().rotation = Quaternion.LookRotation(dir);

		if (!DungeonManager.IsDungeon(DungeonType.ChallengeTower))
		{
			Camera.main.gameObject.AddComponent<CameraTransparentlyEffect>();
		}

		// The camera is reparented to a new empty object placed at the avatar, so the local move
		// and rotate tweens below are measured from the avatar.
		GameObject effectCamera = new GameObject();
		GameUtility.AddChild(effectCamera.transform, GetAvatarTransform(), Vector3.zero, Quaternion.identity, Vector3.one);

		// Clearing the target stops TargetCamera from following the avatar.
		if (tc != null) 
			tc.Target = null;

		Camera.main.transform.parent = effectCamera.transform;

		Camera.main.gameObject.GetComponent<CameraShake>().enabled = false;
		Camera.main.transform.DOLocalMove(new Vector3(-1.378f, 1.36f, 7.42f), 1).SetEase(Ease.InQuad);
		Camera.main.transform.DOLocalRotate(new Vector3(2f, 180f, -1.2f), 1).SetEase(Ease.InQuad);
		// All three tweens last 1 second with InQuad easing, and the field of view goes to 22.
		// Only the completion of the field-of-view tween calls SetResultUI.
		DOTween.To(() => { return camera.fieldOfView; }, value => { camera.fieldOfView = value; }, 22f, 1f).SetEase(Ease.InQuad).OnComplete(SetResultUI);
	}
	
	protected virtual Transform GetAvatarTransform()
	{
		return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform;
	}
	
	protected virtual void SetResultUI()
	{
		// The result UI opens only when the current UI state is DungeonUI_Running.
		// IsWaitDeleteUIObj is set before its main UI object is handed to the success UI.
		DungeonUI_Running run = MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState() as DungeonUI_Running;
		if (run != null)
		{
			run.BasicUIState.IsWaitDeleteUIObj = true;
			MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(DungeonUI_ResultSucceed), run.BasicUIState.GameMainUIObj, IsMemoryHackCaution);
		}
	}
}
