/*
 * Runs a scenario dungeon from load to exit. SetParams picks the next UI state and starts
 * InitScene on Owner. InitScene loads the map, then the common resources, and waits until Owner
 * reports loading done. It then builds the chapter state and avatar, removes the loading screen,
 * shows a quest dialog or the tutorial, and sends "StartDungeonBattle". Load progress flows
 * through SetLoading as ratios between 0 and 1. Each update checks for chapter clear, and OnExit
 * stops the routine and tears down the map, loading screen and three managers.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class DungeonState_Running : DungeonState_Base
{
    //renew
    protected LoadingState Loading;
    /// <summary>
    /// Keeps the exact IEnumerator handed to Owner, because StopCoroutine must pass that same
    /// instance to cancel it. Null means no routine is tracked.
    /// </summary>
    private System.Collections.IEnumerator initRoutine;
    public DungeonState_Running() { }
    //enter
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Loading is read before StartCoroutine, so progress callbacks issued while InitScene runs
        // see the current loading screen.
        Loading = Owner.Loading;
        SetNextUIState();
        // Loading starts here, during SetParams, rather than in OnEnter, which only calls the
        // base.
        StartCoroutine();
    }
    protected virtual void SetNextUIState()
    {
        UIStateManager.Instance.SetNextState(typeof(DungeonUI_Running));
    }
    public override void OnEnter()
    {
        base.OnEnter();
    }
    protected virtual void SetChapterState()
    {
        // Adds the chapter sub state keyed by the chapter index held in VData and registers it
        // with DungeonManager. CommonPostLoad calls this before SetDungeon, which looks up a
        // ChapterSingleState through DungeonManager for the avatar's destination.
        ChapterSingleState cpState = Owner.AddSubState<ChapterSingleState>(Singleton<VData>.Instance.Dungeon.chapterIdx);
        DungeonManager.Instance.SetChapterState(cpState);
    }

    //Managers
    protected virtual void InitSpeechManager()
    {
        // Creates a manager only when none exists under the parent, so entering again does not
        // make duplicates. A null parent skips creation silently. The parent getter is virtual so
        // subclasses can move it.
        GameObject parentGO = GetSpeechParent();
        if (parentGO == null) return;

        SpeechBubbleManager mgr = parentGO.GetComponentInChildren<SpeechBubbleManager>();
        if (mgr == null)
        {
            GameObject childGO = new GameObject("SpeechBubbleManager");
            GameUtility.AddChild(childGO, parentGO);
            childGO.AddComponent<SpeechBubbleManager>();
        }
    }
    protected virtual GameObject GetSpeechParent()
    {
        return UIManager.getinstance.PanelNGUI1;
    }
    protected virtual void DestroySpeechManager()
    {
        GameObject parentGO = GetSpeechParent();
        if (parentGO == null) return;

        SpeechBubbleManager mgr = parentGO.GetComponentInChildren<SpeechBubbleManager>();
        if (mgr != null)
        {
            // Destroys the whole child GameObject that InitSpeechManager created, not just the
            // component.
            UnityEngine.Object.Destroy(mgr.gameObject);
        }
    }

    protected virtual void InitPoolManager()
    {
        GameObject parentGO = GetPoolParent();
        if (parentGO == null) return;

        BattlePoolManager mgr = parentGO.GetComponentInChildren<BattlePoolManager>();
        if (mgr == null)
        {
            GameObject childGO = new GameObject("BattlePoolManager");
            GameUtility.AddChild(childGO, parentGO);
            childGO.AddComponent<BattlePoolManager>();
        }
    }
    protected virtual GameObject GetPoolParent()
    {
        return GameStateManager.Instance.gameObject;
    }
    protected virtual void DestroyPoolManager()
    {
        GameObject parentGO = GetPoolParent();
        if (parentGO == null) return;

        BattlePoolManager mgr = parentGO.GetComponentInChildren<BattlePoolManager>();
        if (mgr != null)
        {
            // Every SkillHitInfo1 under the pool is told to stop its collider check before the
            // pool's GameObject is destroyed with them.
            SkillHitInfo1[] hitInfos = mgr.GetComponentsInChildren<SkillHitInfo1>();
            foreach (SkillHitInfo1 hitInfo in hitInfos)
            {
                if (hitInfo != null)
                    hitInfo.StopHitColliderCheck();
            }
            UnityEngine.Object.Destroy(mgr.gameObject);
        }
    }

    protected virtual void InitStatusManager()
    {
        GameObject parentGO = GetStatusParent();
        if (parentGO == null) return;

        BattleStatusManager mgr = parentGO.GetComponentInChildren<BattleStatusManager>();
        if (mgr == null)
        {
            GameObject childGO = new GameObject("BattleStatusManager");
            GameUtility.AddChild(childGO, parentGO);
            childGO.AddComponent<BattleStatusManager>();
        }
    }
    protected virtual GameObject GetStatusParent()
    {
        // Shares PanelNGUI1 with the speech manager, so both managers live under the same UI
        // panel.
        return UIManager.getinstance.PanelNGUI1;
    }
    protected virtual void DestroyStatusManager()
    {
        GameObject parentGO = GetStatusParent();
        if (parentGO == null) return;

        BattleStatusManager mgr = parentGO.GetComponentInChildren<BattleStatusManager>();
        if (mgr != null)
        {
            UnityEngine.Object.Destroy(mgr.gameObject);
        }
    }


    //renewed
    protected void StartCoroutine()
    {
        initRoutine = InitScene();
        Owner.StartCoroutine(initRoutine);
    }
    protected void StopCoroutine()
    {
        if (initRoutine != null)
        {
            Owner.StopCoroutine(initRoutine);
            initRoutine = null;
        }
    }
    protected void RemoveMapLoader()
    {
        // The map is removed only when IsNextState(typeof(DungeonState_Base)) is false, so a move
        // to another dungeon state keeps the loaded map.
        if (!Machine.IsNextState(typeof(DungeonState_Base)))
            Owner.RemoveMap();
    }
    protected void RemoveLoading()
    {
        if (null != Loading)
        {
            Owner.RemoveLoading();
            Loading = null;
        }
    }
    /// <summary>
    /// Maps TableManager.LoadingRatio (0..1) onto the range start..ratio each frame and returns
    /// once it reaches 1. For example, start 0.2, ratio 0.5 and LoadingRatio 0.5 show 0.35.
    /// </summary>
    protected virtual System.Collections.IEnumerator WaitLoadTables(float start, float ratio)
    {
        float cur = 0f;
        //table로딩이 완료될 때까지 대기
        while (cur < 1f)
        {
            cur = TableManager.Instance.LoadingRatio;
            SetLoading(Mathf.Lerp(start, ratio, cur));
            yield return null;
        }
    }

    protected virtual void InitDungeon()
    {
        //던전을 준비
        DungeonManager.Instance.Init(DungeonType.Scenario);
    }
    protected virtual void SetDungeon()
    {
        // The order matters: PostInit, then avatar creation, then the avatar's destination.
        // SetDestination needs GameUnitManager.Avatar to exist.
        DungeonManager.Instance.PostInit();
        //캐릭터 생성
        DungeonManager.Instance.CreateAvatar(false);
        //아바타 포지션 세팅
        GameUnitManager.Instance.Avatar.SetDestination(GetLastSectorEndBoxPosition());
        //UI
        GameUIManger.Instance.Init();
        BlackOutManager.Instance.Init();
    }
    /// <summary>
    /// Falls back to Vector3.zero when no ChapterSingleState is registered.
    /// </summary>
    protected Vector3 GetLastSectorEndBoxPosition()
    {
        ChapterSingleState chapterState = DungeonManager.Instance.GetGameProcessor<ChapterSingleState>();
        if (chapterState != null)
            return chapterState.GetLastSectorEndBoxPosition();
        return Vector3.zero;
    }

    protected void InitManagers()
    {
        InitStatusManager();
        InitSpeechManager();
        InitPoolManager();
    }

    protected void DestroyManagers()
    {
        DestroyStatusManager();
        DestroyPoolManager();
        DestroySpeechManager();
    }

    protected virtual System.Collections.IEnumerator InitScene()
    {
        // The chapter row comes from the VData chapter index. GetMapName below reads its filename.
        Table_MAP_CHAPTER mapInfo = TableManager.Get<Table_MAP_CHAPTER>(GetChapterIndex());
        //맵로딩시작 + 맵만로딩하고 명령어슈트로딩은 대기
        yield return Owner.StartCoroutine(LoadMap(GetMapName(mapInfo)));
        //명령어슈트 대기끝
        yield return Owner.StartCoroutine(LoadCommon(mapInfo.chapter_Bg_Sound));
        
        //몬스터 프리캐쉬
        Owner.StartCoroutine(DungeonManager.Instance.PrecacheMonster());

        while (Owner.IsCompletedLoading() == false)
            yield return null;

        // One extra frame passes after loading completes before the post-load setup runs.
        yield return null;
        // Chapter state and avatar are built before the loading screen is removed, and the player
        // UI is initialised after SetDungeon has run GameUIManger.Init.
        CommonPostLoad();
        RemoveLoading();
        GameUIManger.Instance.playerInfo.Init();
        GameUIManger.Instance.MakeControlModeEffect();

        StartQuestDialog();

        //게임시작
        CutsceneManager.SendEventMessage("StartDungeonBattle");
    }
    protected virtual System.Collections.IEnumerator LoadMap(string path)
    {
        // 불필요한 옷 프리캐시 하지 않도록 FALSE 셋팅합니다.
        MapLoadState mapLoader = Owner.SetLoadMap(path, false, true);

        // Progress jumps to 0.25 as the map load begins. If SetLoadMap returns null, both the wait
        // and PostLoadAsync are skipped.
        SetLoading(0.25f);
        while (mapLoader != null && !mapLoader.IsComplected())
            yield return null;

        if (mapLoader != null)
            mapLoader.PostLoadAsync();
    }
    protected virtual System.Collections.IEnumerator LoadCommon(Table_Code bgm = null)
    {
        // Runs the dungeon and manager setup synchronously, queues precaches, BGM and the UI
        // scene, then waits for the async loads to drive progress up to 1.
        InitDungeon();
        InitManagers();
        TownState_Running.LoadSecondTables();

        DungeonManager.Instance.PrecacheAvatarAffect();
        DungeonManager.Instance.PrecacheMonsterAffect();
        UIStateManager.SendEventMessage("SetPrecache");

        SoundManager.Instance.PlayAsyncBGM(bgm, false);
        UIManager.getinstance.LoadScene(UIManager.SCENE_ORDER.DUNGEON, null);
        yield return Owner.StartCoroutine(AsyncLoadingRatio(1f));
    }
    protected virtual void CommonPostLoad()
    {
        SetChapterState();
        SetDungeon();
    }
    protected System.Collections.IEnumerator AsyncLoadingRatio(float end)
    {
        // Snapshots the count still remaining and the count already loaded, then measures progress
        // as newly loaded over that snapshot. For example, total 8 and start 20 with LoadedCount
        // 24 give cur 4, halfway from the current TargetRatio to end. A total of 0 skips the loop.
        int total = AsyncLoadManager.Instance.GetRemCount();
        int start = AsyncLoadManager.Instance.LoadedCount;
        int cur = 0;
        float ratio = Owner.Loading != null ? Owner.Loading.TargetRatio : 0f;
        while (cur < total)
        {
            cur = AsyncLoadManager.Instance.LoadedCount - start;
            SetLoading(Mathf.Lerp(ratio, end, cur / (float)total));
            yield return null;
        }
    }

    protected string GetMapName(Table_MAP_CHAPTER mapInfo)
    {
        // Strips the last underscore segment to build a folder. For example, "a_b_01" gives root
        // "a_b" and path "a_b/a_b_01". With no underscore, Replace finds nothing, so "name" gives
        // "name/name".
        string[] str = mapInfo.filename.Split('_');
        string temp1 = str[str.Length - 1];
        string rootPath = mapInfo.filename.Replace("_" + temp1, string.Empty);
        return rootPath + "/" + mapInfo.filename;
    }
    protected int GetChapterIndex()
	{
		int chapterIdx = Singleton<VData>.Instance.Dungeon.chapterIdx;
		return chapterIdx;
	}


	//exit
    public override void OnExit()
    {
        // Stops InitScene first so no loading step runs after the map, loading screen and managers
        // are torn down.
        base.OnExit();
        StopCoroutine();
        RemoveMapLoader();
        RemoveLoading();
        DestroyManagers();
    }
    //update
    public override void OnUpdate()
    {
        base.OnUpdate();

        // Polled every frame. The chapter counts as cleared once DungeonManager says so.
        CheckClear();
    }
    protected void CheckClear()
    {
        // Because ChapterClear sets the flag that GetIschapterClear returns, ChapterClear is
        // called once per clear, not every frame.
        if(   GameMain.IsValid() == true
            && GameMain.Instance.GetIschapterClear() == false 
            && DungeonManager.Instance.IsChapterClear() == true)
        {
            GameMain.Instance.ChapterClear();
        }
    }

    //Notify
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        // msgEx is null when msg is not an EventMessageEx. The branches that read parameters use
        // msgEx.
        EventMessageEx msgEx = msg as EventMessageEx;
        if (msg.Msg == "CacheMonster") OnCacheMonster(msgEx);
        else if (msg.Msg == "GoLobby")
        {
            OnGoLobby(msgEx);
        }
        else if (msg.Msg == "DiedAvatar")
        {
            // Avatar death opens the defeat popup with the revive option, and a revival response
            // closes it and resumes play.
            UIStateManager.SendEventMessage("OpenDefeatPopup", DefeatType.Revive);
        }
        else if (msg.Msg == "RES_Revival")
        {
            UIStateManager.SendEventMessage("CloseDefeatPopupAndContinue");
        }
        else if (msg.Msg == "SpawnMonster")
        {
            if (GameUIManger.IsValid() == true)
                GameUIManger.Instance.SpawnMonster(msgEx.GetInParam<CharUnit>(0));
        }
        else if (CutSceneMessages(msg) == true)
        {
            return;
        }
    }
    protected void OnCacheMonster(EventMessageEx msg)
    {
        // Once the loading screen is gone, precache progress is ignored.
        if (null == Loading) return;
        int cur = msg.GetInParam<int>(0);
        int total = msg.GetInParam<int>(1);
        // Maps the precache fraction into the top of the bar, 0.65 to 1. For example, 3 of 6 gives
        // 0.825.
        float ratio = (float)cur / (float)total;
        Debug.Log(string.Format("OnCacheMonster {0}:{1}", cur, total), GameLogType.LoadCache);
        SetLoading(Mathf.Lerp(0.65f, 1f, ratio));
    }

    protected virtual void OnGoLobby(EventMessageEx msgEx)
    {
        // Forwards the incoming message parameters unchanged to TownState_Ready.
        SetNextState(typeof(TownState_Ready), msgEx.InParams);
    }

    protected bool CutSceneMessages(EventMessage msg)
    {
        // Ending a cutscene restores the current control mode and signals the tutorial cutscene
        // exit. Starting a cutscene is only consumed.
        if (msg.Msg == "EndCutScenePlay")
        {
            GameUIManger.Instance.ControlModeChange(GameUIManger.Instance.ControlType);
            CutsceneManager.SendEventMessage("OpenTutorialCutSceneExit");
            return true;
        }
        else if (msg.Msg == "StartCutScenePlay")
        {
            return true;
        }
        return false;
    }

    void StartQuestDialog()
    {
        // While a tutorial plays, neither the talk nor the "OpenTutorialDungeon" signal is sent.
        if (TutorialManager.Instance.IsPlaying)
            return;

        // 튜토리얼이 없으면 게임 시작전 에피소드 스토리 보여줌
        int dialogidx = GetDialogNum(Singleton<VData>.Instance.EpisodeMng.GetRecentlyEpisodeIdx);
        // A positive index means an unread dialog was found for the recent episode.
        if (dialogidx > 0)
        {
            CutsceneManager.Instance.PlayTalk(dialogidx, CutsceneType.Talk);
        }
        else
        {
            // dialog 가 없으면 컷씬 종료 시작해도 된다는 가정하에 여기서 처리.
            GameUIManger.Instance.ControlModeChange(GameUIManger.Instance.ControlType);
            CutsceneManager.SendEventMessage("OpenTutorialDungeon");
        }
    }

    int GetDialogNum(int episodeID)
    {
        EpisodeData eData = Singleton<VData>.Instance.EpisodeMng.GetEpisode(episodeID);
        // Returns the dialog of the first quest that is readable and not yet read, marking it read
        // first so it plays only once. Returns 0 when the episode is missing or no quest
        // qualifies.
        if (eData == null) return 0;

        List<QuavaRen.CUserQuest> questList = eData.QuestList;

        foreach (QuavaRen.CUserQuest cQuest in questList)
        {
            Table_QUEST table = TableManager.Get<Table_QUEST>(cQuest.m_templateID);
            if( IsReadableQuest(table) && IsReadQuest(cQuest.m_templateID) == false )
            {
                SaveReadQuest(cQuest.m_templateID);
                return table.quest_Dialog.index; 
            }
        }

        return 0;
    }

    bool IsReadableQuest(Table_QUEST quest)
    {
        // A quest is readable only when it has a dialog and its dialog chapter index equals the
        // most recent chapter index.
        if (quest.quest_Dialog != null 
            && quest.quest_Dialog_Chapter.index == Singleton<VData>.Instance.EpisodeMng.GetRecentlyChapterIdx)
            return true;

        return false;
    }

    bool IsReadQuest(int idx)
    {
        eREQUIREMENT_CLASS eClass = Singleton<VData>.Instance.Player.pClass;
        // Returns false when ApplicationManager is not valid, so the quest counts as unread.
        if (ApplicationManager.IsValid() && ApplicationManager.Instance.LocalInfo.IsReadQuest(idx))
            return true;

        return false;
    }

    void SaveReadQuest(int idx)
    {
        eREQUIREMENT_CLASS eClass = Singleton<VData>.Instance.Player.pClass;
        // Written to LocalInfo and saved at once, so the read mark persists.
        ApplicationManager.Instance.LocalInfo.SetReadQuest(idx);
        LocalAppInfo.SaveLocalAppInfo(ApplicationManager.Instance.LocalInfo);
    }
}
