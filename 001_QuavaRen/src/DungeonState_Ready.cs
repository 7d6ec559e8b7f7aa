/*
 * Loading state that runs before a dungeon. SetParams shows loading at 0, picks the UI state,
 * clears the previous dungeon and adds a SceneLoadState for "DungeonScene". OnEnter then raises
 * loading to 0.1.
 */
using UnityEngine;

public class DungeonState_Ready : DungeonState_Base
{
	protected SceneLoadState SceneLoader = null;
	
	public DungeonState_Ready()
	{
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		SetLoading(0.0f);
		SetNextUIState();
		ClearDungeon();
		
		SceneLoader = Owner.AddSubState<SceneLoadState>("DungeonScene");
	}

	public void ClearDungeon()
	{
		if (MonoSingletonWithCreate<DungeonManager>.IsValid())
		{
			MonoSingletonWithCreate<DungeonManager>.Instance.Clear();
		}
	}
	
	protected virtual void SetNextUIState()
	{
		MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(DungeonUI_Ready));
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		SetLoading(0.1f);
	}
	
	public override void OnExit()
	{
		base.OnExit();
		
		RemoveSceneLoader();
	}
	
	protected virtual void RemoveSceneLoader()
	{
		if (SceneLoader != null)
		{
			SceneLoader.RemoveStateImmediately();
			SceneLoader = null;
		}
		
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		
		// SetAfterLoading is called every frame until the scene is active. Once the loader reports
		// completion it is removed, and the next update with no loader moves to the running state.
		if (SceneLoader != null && SceneLoader.IsActiveScene() == false)
		{
			SceneLoader.SetAfterLoading();
		}
		else if (SceneLoader != null && SceneLoader.IsCompleted)
		{
			RemoveSceneLoader();
		}
		else if (SceneLoader == null)
		{
			SetNextState();
		}
	}

	protected virtual void SetNextState()
	{
		SetNextState(typeof(DungeonState_Running));
	}
	
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent (msg);
	}
}
