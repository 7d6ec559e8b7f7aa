/*
 * Main town state. On SetParams it starts one initialization coroutine on the owner that sets up
 * TownManager, sends server requests, loads the raid lobby and town maps, opens the town UI,
 * creates the avatar and 18 NPC sub-states, and fills the loading bar. Server replies arrive as
 * event messages: EndNotiHeroList removes the loading screen, and EndBattleConnectProcessing
 * resends requests while LoadEpisode is still 0. Parameters come from TownState_Ready: index 0 is
 * the from-dungeon flag, index 1 an optional UI type, and index 2 an int used with
 * ChapterMapState. OnExit stops the coroutine and releases every sub-state, the loading screen and
 * the town objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TownState_Running : TownState_Base
{
    /// <summary>
    /// Non-null while this state still owns the loading screen. RemoveLoading clears it, so the
    /// owner's RemoveLoading runs at most once per state instance.
    /// </summary>
    protected LoadingState Loading = null;
    /// <summary>
    /// Set only by the character-select event; OnUpdate watches it in order to leave the town.
    /// </summary>
    protected SceneLoadState SceneLoader = null;
    private bool IsNextScene = false;
    /// <summary>
    /// Handle of the InitScene coroutine. It is kept because the coroutine runs on the owner and
    /// must be stopped explicitly when this state exits.
    /// </summary>
    private Coroutine InitRoutine = null;
    /// <summary>
    /// Every NPC sub-state made by CreateNpcs, kept so OnExit can remove them.
    /// </summary>
    protected List<DummyNpcState> Npcs = new List<DummyNpcState>();

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Read before the coroutine starts, because RemoveLoading depends on it.
        Loading = Owner.Loading as LoadingState;

        StartCoroutine();
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    protected void StartCoroutine()
    {
        InitRoutine = Owner.StartCoroutine(InitScene());
    }

    protected void StopCoroutine()
    {
        if (InitRoutine != null)
        {
            Owner.StopCoroutine(InitRoutine);
            InitRoutine = null;
        }
    }

    protected void RemoveLoading()
    {
        if (Loading != null)
        {
            Owner.RemoveLoading();
            Loading = null;
        }
    }

    private void RemoveNpcs()
    {
        foreach (var npc in Npcs)
        {
            Owner.RemoveSubState(npc);
        }
        Npcs.Clear();
    }

    /// <summary>
    /// The scene loader goes first, then the init coroutine so it creates nothing more. Then the
    /// loading screen and NPCs are released, and finally the TownManager objects if the manager
    /// still exists.
    /// </summary>
    public override void OnExit()
    {
        base.OnExit();

        RemoveSceneLoader();

        StopCoroutine();

        RemoveLoading();

        RemoveNpcs();

        if (MonoSingletonWithCreate<TownManager>.IsValid())
            MonoSingletonWithCreate<TownManager>.Instance.Clear();
    }
    
    public override void OnUpdate()
    {
        base.OnUpdate();

        // The transition waits for both the character-select request (IsNextScene) and the loaded
        // scene. The next state gets "TownScene" as its parameter.
        if (SceneLoader != null && SceneLoader.IsLoad && IsNextScene)
        {
            SetNextState(typeof(CreatePlayerState_Ready), "TownScene");
        }
    }

    protected void RemoveSceneLoader()
    {
        if (SceneLoader != null)
        {
            SceneLoader.Remove();
            SceneLoader = null;
        }
    }

    /// <summary>
    /// Mixes steps that run alongside with awaited ones. The raid lobby load and avatar creation
    /// are started and not waited on. The town map load, loading-ratio fill, owner loading
    /// completion and episode info are each awaited before the next step.
    /// </summary>
    private IEnumerator InitScene()
    {
        // 초기화
        MonoSingletonWithCreate<TownManager>.Instance.Init();

        // These requests go out before any map loads; their replies are handled outside this
        // state.
        ConsumeRemainItems();
        ReqEpisodeInfo();
        ReqMissionInfo();
        MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ReqEventBannerInfo();

        LoadSecondTables();
        SetLoading(0.35f);

        Owner.StartCoroutine(MonoSingletonWithCreate<TownManager>.Instance.LoadRaidMap());

        // The town map must finish before precaching, the UI load and avatar creation.
        yield return Owner.StartCoroutine(MonoSingletonWithCreate<TownManager>.Instance.LoadMainMap());

        ReqPreLoad();

        // One frame passes between the precache events and opening the town UI.
        yield return null;

        // TownUI 호출
        LoadTownUI();

        Owner.StartCoroutine(MonoSingletonWithCreate<TownManager>.Instance.CreateAvatar(true));

        yield return Owner.StartCoroutine(AsyncLoadingRatio(1f));
    
        // NPC creation and the town-comeback notice wait until the owner reports loading complete.
        yield return Owner.StartCoroutine(IsCompletedLoading());

        UIStateManager.SendEventMessage("CompletedLoading");

        CreateNpcs();

        SendTownComback();

        // The end-of-loading notice is sent only after episode info has arrived or the battle
        // connection is gone.
        yield return Owner.StartCoroutine(IsCompletedEpisodeInfo());

        SendCompletedLoading();

        RequestMonthlyPremiumInfo();

        ReqServerTime();

        ReqNewIcon();

        ReqOtherHeroBlockList();

        Owner.StartCoroutine(MonoSingleton<TownSubManager>.Instance.InitBannerFrame());

        // 1frame 쉬고..
        yield return null;

        UIStateManager.SendEventMessage("OpenReserveState");

        MonoSingletonWithCreate<CameraMapAlphaManager>.Instance.Init();

        #region Tapjoy Cohort
        TapjoyManager.SendUserCohort();
        #endregion
    }

    /// <summary>
    /// Moves the bar from the owner's current target ratio toward end as assets finish, counting
    /// only loads completed after this call. For example, with TargetRatio 0.35, end 1 and 4
    /// remaining, two more loads give Lerp(0.35, 1, 0.5) = 0.675. The last pass sets end itself
    /// because Lerp clamps at 1. With nothing remaining the loop is skipped, so total is never zero
    /// when divided and the ratio stays unchanged.
    /// </summary>
    protected IEnumerator AsyncLoadingRatio(float end)
    {
        int total = MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.GetRemCount();
        int start = MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.LoadedCount;
        int cur = 0;
        float ratio = Owner.Loading.TargetRatio;
        while (cur < total)
        {
            cur = MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.LoadedCount - start;
            SetLoading(Mathf.Lerp(ratio, end, (float)cur / total));
            yield return null;
        }
    }

    /// <summary>
    /// Two UI events ask the UI side to precache, the second one for icons.
    /// </summary>
    protected void ReqPreLoad()
    {
        UIStateManager.SendEventMessage("SetPrecache");
        UIStateManager.SendEventMessage("SetPrecacheIcon");
    }

    protected void ConsumeRemainItems()
    {
        MonoSingletonWithCreateDontDestory<InAppBillingManager>.Instance.ConsumeRemainItems();
    }

    /// <summary>
    /// Each request helper does nothing without a battle connection. This one resets the episode
    /// manager and sets LoadEpisode and OpenEpisodeidx to 0 before asking the server.
    /// IsCompletedEpisodeInfo then waits for LoadEpisode to become -1.
    /// </summary>
    protected void ReqEpisodeInfo()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            Singleton<VData>.Instance.EpisodeMng.Init();

            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.LoadEpisode = 0;
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.OpenEpisodeidx = 0;
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Enable_EpisodeInfo(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.index);
        }
    }

    /// <summary>
    /// The mission, block-list, new-icon and premium requests send both account and player index;
    /// the server-time request sends neither.
    /// </summary>
    protected void ReqMissionInfo()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_MissionList(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.accountIndex,
                Singleton<VData>.Instance.Player.index);
        }
    }

    protected void ReqServerTime()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ServerTime(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend);
        }
    }

    protected void ReqOtherHeroBlockList()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroBlockList(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.accountIndex,
                Singleton<VData>.Instance.Player.index);
        }
    }

    protected void ReqNewIcon()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_NewIcon(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.accountIndex,
                Singleton<VData>.Instance.Player.index);
        }
    }

    /// <summary>
    /// Static: switches the table manager to the second table group, then loads all of that group,
    /// passing true.
    /// </summary>
    public static void LoadSecondTables()
    {
        MonoSingletonWithCreateDontDestory<TableManager>.Instance.SetLoadGroup(LoadTableGroup.SecondGroup);
        MonoSingletonWithCreateDontDestory<TableManager>.Instance.LoadAllTable(true);
    }

    IEnumerator IsCompletedLoading()
    {
        while (Owner.IsCompletedLoading() == false)
            yield return null;
    }

    /// <summary>
    /// Ends when LoadEpisode reaches -1 or when the battle connection is null, so a missing
    /// connection also ends the wait.
    /// </summary>
    IEnumerator IsCompletedEpisodeInfo()
    {
        while (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.LoadEpisode != -1 &&
               MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
            yield return null;
    }

    /// <summary>
    /// The pre-increment runs i from 1 to 18 with one case each, and every pass overwrites the
    /// previous name and transform. Cases 1 to 11 use scale 0.85 and cases 12 to 18 use scale 1.
    /// </summary>
    void CreateNpcs()
    {
        int i = 0;
        int max = 18;
        string npc = string.Empty;
        Vector3 pos = Vector3.zero;
        Vector3 ang = Vector3.zero;
        Vector3 scl = Vector3.zero;
        while (++i <= max)
        {
            switch (i)
            {
                case 1:
                    npc = "Onassisstyle_Male_01_Normal_Stand_01";
                    pos = new Vector3(-0.22f, 0f, -9.72f);
                    ang = new Vector3(0f, 0f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 2:
                    npc = "Onassisstyle_Male_01_Normal_Stand_02";
                    pos = new Vector3(2.35f, 0f, -16.40f);
                    ang = new Vector3(0f, -164f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 3:
                    npc = "Onassisstyle_Male_01_Normal_Stand_03";
                    pos = new Vector3(11.83f, 0f, -6.36f);
                    ang = new Vector3(0f, -149f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 4:
                    npc = "Onassisstyle_Male_01_Normal_Stand_03";
                    pos = new Vector3(21.48f, 0f, -23.02f);
                    ang = new Vector3(0f, -30f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 5:
                    npc = "Onassisstyle_Male_01_Normal_Stand_04";
                    pos = new Vector3(-2.31f, 0f, -23.63f);
                    ang = new Vector3(0f, 60f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 6:
                    npc = "Onassisstyle_Male_01_Normal_Stand_06";
                    pos = new Vector3(15.35f, 0f, -10.69f);
                    ang = new Vector3(0f, -135f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 7:
                    npc = "SiegeRobe_Female_01_Normal_Stand_01";
                    pos = new Vector3(9.76f, 0f, -14.77f);
                    ang = new Vector3(0f, 0f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 8:
                    npc = "SiegeRobe_Female_01_Normal_Stand_01";
                    pos = new Vector3(17.18f, 0f, -30.00f);
                    ang = new Vector3(0f, 134f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 9:
                    npc = "SiegeRobe_Female_01_Normal_Stand_02";
                    pos = new Vector3(-2.14f, 0f, -21.03f);
                    ang = new Vector3(0f, 90f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 10:
                    npc = "SiegeRobe_Female_01_Normal_Stand_02";
                    pos = new Vector3(17.87f, 0f, -31.93f);
                    ang = new Vector3(0f, -30f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 11:
                    npc = "SiegeRobe_Female_01_Normal_Stand_02";
                    pos = new Vector3(1.06f, 0f, -8.63f);
                    ang = new Vector3(0f, -30f, 0f);
                    scl = Vector3.one * 0.85f;
                    break;
                case 12:
                    npc = "Male_Soldier_03_Normal_Stand";
                    pos = new Vector3(-9.45f, 0f, -17.73f);
                    ang = new Vector3(0f, 90f, 0f);
                    scl = Vector3.one * 1f;
                    break;
                case 13:
                    npc = "Male_Soldier_03_Normal_Stand";
                    pos = new Vector3(3.94f, 0f, 6.71f);
                    ang = new Vector3(0f, 164f, 0f);
                    scl = Vector3.one * 1f;
                    break;
                case 14:
                    npc = "Male_Soldier_03_Normal_Stand";
                    pos = new Vector3(8.88f, 0f, 6.64f);
                    ang = new Vector3(0f, -165f, 0f);
                    scl = Vector3.one * 1f;
                    break;
                case 15:
                    npc = "Male_Soldier_03_Normal_Stand";
                    pos = new Vector3(25.39f, 0f, -17.66f);
                    ang = new Vector3(0f, -90f, 0f);
                    scl = Vector3.one * 1f;
                    break;
                case 16:
                    npc = "Male_Soldier_03_Normal_Stand";
                    pos = new Vector3(25.39f, 0f, -15.83f);
                    ang = new Vector3(0f, -90f, 0f);
                    scl = Vector3.one * 1f;
                    break;
                case 17:
                    npc = "Male_Soldier_03_Normal_Stand";
                    pos = new Vector3(-9.45f, 0f, -15.53f);
                    ang = new Vector3(0f, 90f, 0f);
                    scl = Vector3.one * 1f;
                    break;
                case 18:
                    npc = "Male_Soldier_03_Normal_Stand";
                    pos = new Vector3(5f, 0f, -44f);
                    ang = new Vector3(0f, -190f, 0f);
                    scl = Vector3.one * 1f;
                    break;
            }
            // Values carry over between passes, so an index with no matching case would add a copy
            // of the previous NPC.
            Npcs.Add(Owner.AddSubState<DummyNpcState>(npc, pos, ang, scl));
        }
    }

    /// <summary>
    /// With parameter 1 absent, the town UI opens with no type. ChapterMapState also gets the int
    /// at index 2; for example, (true, typeof(ChapterMapState), 3) opens it with 3.
    /// </summary>
    void LoadTownUI()
    {
        if (HasParam(1))
        {
            var type = GetParam<System.Type>(1);
            if (type == typeof(ChapterMapState))
            {
                UIManager.getinstance.LoadScene(UIManager.SCENE_ORDER.TOWN, type, GetParam<int>(2));
            }
            else
            {
                UIManager.getinstance.LoadScene(UIManager.SCENE_ORDER.TOWN, type);
            }
        }
        else
        {
            UIManager.getinstance.LoadScene(UIManager.SCENE_ORDER.TOWN, null);
        }
    }

    protected void SendTownComback()
    {
        // Parameter 0 is the flag TownState_Ready sets when a DungeonManager existed. The TOWN
        // play state is sent only when that flag is true and a battle connection exists.
        bool buffered = GetParam<bool>(0);
        // 던전에서 마을로 가는경우 시작버퍼에 모인 리스트를 모두 취합 뿌려줌
        if (buffered && MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.NOTI_PlayState(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.index,
                QuavaRen.TownPlayerState.TOWN);// 주인공을 마을로 보낸다.
        }
    }

    /// <summary>
    /// Without a battle connection no server reply will come, so the loading screen is removed
    /// directly. With one, removal waits for the EndNotiHeroList event.
    /// </summary>
    void SendCompletedLoading()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.NOTI_EndLoadingTown(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend);
        else
            OnEndNotiHeroList();
    }

    void RequestMonthlyPremiumInfo()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_MonthlyPremiumInfo(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.accountIndex,
                Singleton<VData>.Instance.Player.index);
    }

    /// <summary>
    /// Messages are matched by exact string. The character-select message reconnects to the lobby
    /// and starts loading the character creation scene; OnUpdate then completes the switch.
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if ("EndBattleConnectProcessing" == msg.Msg)
        {
            OnEndBattleConnectProcessing();
        }
        else if ("EndNotiHeroList" == msg.Msg)
        {
            OnEndNotiHeroList();
        }
        else if ("GoChacterSelectScene" == msg.Msg)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectLobby();
            IsNextScene = true;
            SceneLoader = Owner.AddSubState<SceneLoadState>("CharacterCreateScene");
        }
    }

    private void OnEndNotiHeroList()
    {
        RemoveLoading();
    }

    /// <summary>
    /// While LoadEpisode is still 0 (the value ReqEpisodeInfo sets before its request), the
    /// requests are resent and the notice waits for episode info. Otherwise the end-of-loading
    /// notice and the UI event go out at once.
    /// </summary>
    private void OnEndBattleConnectProcessing()
    {
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.LoadEpisode == 0)
            Owner.StartCoroutine(CorReqPacketWithEndBattleConnectProcessing());
        else
        {
            SendCompletedLoading();            
            UIStateManager.SendEventMessage("EndBattleConnectProcessing");
        }
    }

    /// <summary>
    /// Resends most of InitScene's requests, without the block list, in the same order around the
    /// episode wait. It then sends the end-of-loading notice and forwards the event to the UI.
    /// </summary>
    IEnumerator CorReqPacketWithEndBattleConnectProcessing()
    {
        ReqEpisodeInfo();
        ReqMissionInfo();
        RequestMonthlyPremiumInfo();
        MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.ReqEventBannerInfo();
        yield return Owner.StartCoroutine(IsCompletedEpisodeInfo());

        ReqServerTime();

        ReqNewIcon();

        Owner.StartCoroutine(MonoSingleton<TownSubManager>.Instance.InitBannerFrame());

        SendCompletedLoading();
        UIStateManager.SendEventMessage("EndBattleConnectProcessing");
    }
}
