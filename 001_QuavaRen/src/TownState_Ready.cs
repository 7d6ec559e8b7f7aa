/*
 * First town state: it sets the next UI state, stops music, resets the loading bar, clears any
 * dungeon and loads the town scene as a sub-state. Once that loader has finished and been removed,
 * it hands over to TownState_Running.
 */
using UnityEngine;
using System.Collections.Generic;

public class TownState_Ready : TownState_Base
{
    protected SceneLoadState SceneLoader = null;

    /// <summary>
    /// Set only when a DungeonManager existed at SetParams. It is passed on as the running state's
    /// first parameter.
    /// </summary>
    bool IsFromDungeon = false;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(TownUI_Ready));

        MonoSingletonWithCreate<SoundManager>.Instance.StopBGM();

        SetLoading();

        ClearDungeon();
    }

    public void ClearDungeon()
    {
        // 하드 코딩이 되어 있다..
        if (MonoSingletonWithCreate<DungeonManager>.IsValid())
        {
            IsFromDungeon = true;
            MonoSingletonWithCreate<DungeonManager>.Instance.Clear();
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // The loading ratio goes 0 at SetParams, 0.15 here, and 0.3 when the loader is removed.
        SceneLoader = Owner.AddSubState<SceneLoadState>("TownScene");
        SetLoading(0.15f);
    }
    
    public override void OnExit()
    {
        base.OnExit();

        RemoveSceneLoader();
    }

    protected void RemoveSceneLoader()
    {
        if (SceneLoader != null)
        {
            SceneLoader.Remove();
            SceneLoader = null;
        }
        SetLoading(0.3f);
    }

    /// <summary>
    /// Each frame takes the first matching case: finish loading while the new scene is not yet
    /// active, remove the loader once completed, then switch state once it is gone.
    /// </summary>
    public override void OnUpdate()
    {
        base.OnUpdate();

        // 이전 씬 제거 여부
        if (SceneLoader != null && SceneLoader.IsActiveScene() == false)
        {
            SceneLoader.SetAfterLoading();
        }
        else if (SceneLoader != null && SceneLoader.IsCompleted)
        {
            RemoveSceneLoader();
        }
        else if(SceneLoader == null)
        {
            // Incoming parameters shift by one so that IsFromDungeon comes first. For example,
            // (ChapterMapState type, 3) becomes (IsFromDungeon, type, 3), matching indices 0, 1
            // and 2 as the running state reads them.
            if (HasParam(0))
            {
                var nextParams = new List<object>();
                nextParams.Add(IsFromDungeon);
                for (int i = 0; i < StateParams.Length; i++)
                    nextParams.Add(StateParams[i]);
                SetNextState(typeof(TownState_Running), nextParams.ToArray());
            }
            else
            {
                SetNextState(typeof(TownState_Running), IsFromDungeon);
            }
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
}
