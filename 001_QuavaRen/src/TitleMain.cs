/*
 * Runs the title screen. Start launches the intro coroutine: a camera zoom, the background tweens
 * and a delayed sound. That coroutine then runs PatchProcessing and InitResources in order, and
 * finally either posts ReqLogin or shows the login buttons. PatchProcessing checks the front web
 * market config first. If that check blocks start-up, it stops the intro coroutine so nothing
 * after it runs; otherwise it patches, connects, loads tables and posts PatchComplete. The
 * touch-to-start sprite, the server select widgets and the server name label are driven by public
 * methods such as OnShowServerSelect, which TitleState_Running calls. Particle and spear positions
 * are scaled by resolutionRatio, which Start computes for narrow screens.
 */
using UnityEngine;
using System.Collections;

public class TitleMain : MonoSingleton<TitleMain>
{
    /// <summary>
    /// Flags handed to VData's InputLang.Init once table loading ends; the default allows numbers
    /// and English.
    /// </summary>
    [EnumFlagsField]
    public InputLanguageType AllowInputLanguage = InputLanguageType.Number | InputLanguageType.English;
    [Space(10)]
    public BoxCollider col_tts;
    public UISprite spr_tts;

    public GameObject go_title;
    public Animator ani_title;
    public Animator AnimGameStart;
    public GameObject FireFlyEffect;
    public GameObject LoginBtns;
    public GameObject Copyright;

    public GameObject BottomUi;
    public UIAnchor VerAnchor;
    public UILabel VerText;

    public GameObject ServerSelect;
    public UILabel Lb_ServerName;
    public GameObject ServerSelectBtn;

    public TweenAlpha TweenAlphaBg;
    public TweenScale TweenScaleBg;

    /// <summary>
    /// Handle of the intro coroutine. PatchProcessing stops it when the market check fails, so
    /// InitResources and the login step never run.
    /// </summary>
    private Coroutine CoroutineStartAni = null;

    /// <summary>
    /// Filled by CheckMarketConfig and read later by OpenMakgetUrl for the market link, so
    /// CheckMarketConfig must run first.
    /// </summary>
    FrontWebServer.Table.WebTableMarketConfig MarketConfig = null;

    /// <summary>
    /// Set by OnPressClick; it ends the loop in CorStartTouchToStartSound.
    /// </summary>
    private bool IsReqLogin = false;

    protected void Start()
    {
        // The intro coroutine runs up to its first yield inside this call, before resolutionRatio
        // is set below.
        StartTitle();


        // Screens narrower than about 1.662 get a scale of (16/9) divided by their own ratio. For
        // 1024x768 the ratio is 1.333, so the scale is 1.778 / 1.333 ≈ 1.333; a 1920x1080 screen
        // (1.778) keeps the default of 1.
        float Ratio = (float)Screen.width / (float)Screen.height;
        float checkReaoluot = (16f / 9f);
        float spricitwidth = 1.6623377f;


        float _checkReaoluot = (checkReaoluot / Ratio);

        if (Ratio < spricitwidth)
        {
            resolutionRatio = _checkReaoluot;
        }


        //AnimGameStart
        foreach (ParticleSystem rot in AnimGameStart.transform.GetComponentsInChildren<ParticleSystem>(true))
        {
            // The true argument includes inactive particle children; each of them is scaled once
            // here.
            rot.transform.localPosition *= resolutionRatio;
        }

        // Matches only while the stored value is exactly 1000. Writing 5000 and saving means the
        // event is tracked once, not on every launch.
        if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.ApproachProgress == 1000)
        {
            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.ApproachProgress = 5000;
            LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);

            TapjoyManager.TrackEvent("Approach", "G.Start", 0);
        }


    }

    public void StartTitle()
    {
        // First-time users get a black background and returning users a white one.
        if (LocalAppInfo.GetCurLocalAppInfo().IsFirstLogin())
        {
            Camera.main.backgroundColor = Color.black;
        }
        else
        {
            Camera.main.backgroundColor = Color.white;
        }


        MonoSingletonWithCreate<SoundManager>.Instance.PlayAsyncBGM("Sound/BGM/TITLE", 1.0f, true, true);

        Copyright.SetActive(true);

        // The handle is kept so PatchProcessing can stop this coroutine.
        CoroutineStartAni = StartCoroutine(CorStartAni());

        SetGameVersion();
    }



    private void SetGameVersion()
    {
        // Both version widgets are optional; a missing reference is skipped.
        if (VerText != null)
        {
            VerText.text = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.GetDisplayVersionString();
            VerText.gameObject.SetActive(true);
        }

        if (VerAnchor != null)
        {
            VerAnchor.enabled = true;
        }
    }

    IEnumerator CorStartCameraAni()
    {
        // Zooms from 3.3 up to 3.55 by effectTime (0.001) per fixed step, about 250 steps; at
        // Unity's default fixed step of 0.02 s that takes roughly 5 s.
        Camera.main.orthographicSize = 3.3f;
        while (Camera.main.orthographicSize < 3.55f)
        {
            Camera.main.orthographicSize += effectTime;
            yield return new WaitForFixedUpdate();
        }
    }



    private float effectTime = 0.001f;
    /// <summary>
    /// Stays 1 unless Start detects a narrow screen. Start applies it to the particles and
    /// LateUpdate to the two spears.
    /// </summary>
    float resolutionRatio = 1;
    /// <summary>
    /// Runs after Unity's animation update for the frame. Each frame it finds spear_1 and spear_2
    /// by name and multiplies their local positions by resolutionRatio; a missing child is skipped.
    /// </summary>
    void LateUpdate()
    {
        if (AnimGameStart != null)
        {

            Transform childTransform = AnimGameStart.transform.FindChild("spear_1");

            if (childTransform != null)
            {
                childTransform.transform.localPosition *= resolutionRatio;
            }


            childTransform = AnimGameStart.transform.FindChild("spear_2");
            if (childTransform != null)
            {
                childTransform.transform.localPosition *= resolutionRatio;
            }
        }
    }
    /// <summary>
    /// Intro sequence. The camera zoom and the delayed sound run in parallel while this coroutine
    /// times the background fade against the title clip; then it runs patching and resource loading
    /// and picks the login path.
    /// </summary>
    IEnumerator CorStartAni()
    {

        go_title.SetActive(true);

        StartCoroutine(CorStartCameraAni());

        StartCoroutine(CorStartTitleSound());

        ani_title.gameObject.SetActive(true);
        // The controller must hold at least one clip; that clip's length sets the tween durations
        // and the wait below.
        float fadeTime = ani_title.runtimeAnimatorController.animationClips[0].length;


        if (TweenAlphaBg != null)
        {
            if (TweenAlphaBg.GetComponent<UIStretch>())
            {
                TweenAlphaBg.GetComponent<UIStretch>().enabled = true;
            }

            // One frame passes after UIStretch is enabled and before the tweens start.
            yield return null;

            if (TweenScaleBg != null)
            {
                TweenScaleBg.duration = fadeTime;
                TweenScaleBg.enabled = true;
            }


            // The alpha tween starts after 5% of the clip and runs for the remaining 95%, so both
            // tweens end together. For a 2 s clip: scale 2 s, wait 0.1 s, alpha 1.9 s.
            yield return new WaitForSeconds(fadeTime * 0.05f);
            fadeTime *= 0.95f;

            TweenAlphaBg.duration = fadeTime;
            TweenAlphaBg.enabled = true;
        }

        // Without TweenAlphaBg, fadeTime is unchanged and this waits the full clip length.
        yield return new WaitForSeconds(fadeTime);

        FireFlyEffect.SetActive(true);

        OffTouchToScreee();
        BottomUi.SetActive(true);

        // If PatchProcessing stops this coroutine, the lines after this one never run.
        yield return StartCoroutine(PatchProcessing());

        yield return StartCoroutine(InitResources());

        // In bundle mode a returning user logs in automatically and a first-time user gets the
        // login buttons; outside bundle mode ReqLogin is always posted.
        if (MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode)
        {
            if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsFirstLogin() == false)
            {
                GameStateManager.SendEventMessage("ReqLogin");
            }
            else
            {
                FirstLogIn();
            }
        }
        else
        {

            GameStateManager.SendEventMessage("ReqLogin");
        }
    }

    IEnumerator CorStartTitleSound()
    {
        // The sound is delayed 4.5 s after the intro starts.
        yield return new WaitForSeconds(4.5f);

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(173, 1.0f);
    }

    /// <summary>
    /// Loops once per frame until OnPressClick sets IsReqLogin.
    /// </summary>
    IEnumerator CorStartTouchToStartSound()
    {
        while (IsReqLogin == false)
        {
            if (spr_tts.alpha >= 0.9f)
            {
                if (spr_tts.gameObject.activeSelf)
                {

                    MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(174, 1.0f);
                    // The 1 s wait stops the sound from replaying every frame while alpha stays at
                    // or above 0.9.
                    yield return new WaitForSeconds(1.0f);
                }
            }
            yield return null;
        }
    }

    public void OnShowServerSelect()
    {
        // The lobby list is requested only when VData does not hold one yet.
        if (Singleton<VData>.Instance.ServerData.IsLobbyList() == false )
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.Proxy.REQ_LobbyList(NetworkManager.HostSever, Nettention.Proud.RmiContext.ReliableSend);
        }

        StartCoroutine(CorShowServerSelect());
    }
    
    IEnumerator CorShowServerSelect()
    {
        // Polls every frame until the lobby list is present; only then is the selector shown.
        while (Singleton<VData>.Instance.ServerData.IsLobbyList() == false)
        {
            yield return null;
        }

        OnTouchToScreen();

        SetActiveServerSelect(true);
        RenewalServerName();
    }

    /// <summary>
    /// Swaps the login buttons for the touch-to-start sprite. The sprite starts fully transparent,
    /// its collider is enabled, and the sound loop is started.
    /// </summary>
    public void OnTouchToScreen()
    {
        LoginBtns.SetActive(false);

        spr_tts.gameObject.SetActive(true);

        spr_tts.color = new Color(1f, 1f, 1f, 0f);

        col_tts.enabled = true;
        StartCoroutine(CorStartTouchToStartSound());
    }

    public void FirstLogIn()
    {
        // Only reveals the buttons; the login request itself comes from the UI events that
        // TitleState_Running handles.
        LoginBtns.SetActive(true);
        return;
    }

    public void OffTouchToScreee()
    {
        spr_tts.gameObject.SetActive(false);
    }

    #region :: Test
    public void OnPressClick()
    {
        // Set before the request, so the sound loop stops even when the request call returns
        // false.
        IsReqLogin = true;
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Entry.Proxy.REQ_Move_Server(NetworkManager.HostSever, Nettention.Proud.RmiContext.ReliableSend,
            Singleton<VData>.Instance.UserData.accountIndex, QuavaRen.ServerMode.ServerMode_Lobby) == true)
        {
            // The title UI closes only when REQ_Move_Server returns true.
            UIStateManager.SendEventMessage("ClosedTitleUI");
        }
    }

    /// <summary>
    /// Returns false and opens a blocking popup when the market config forbids start-up; it returns
    /// true when the config is null or passes every check. The branches are tested in order and the
    /// first match wins.
    /// </summary>
    private bool CheckMarketConfig()
    {
        MarketConfig = MonoSingletonWithCreate<FrontWebManager>.Instance.GetMarketConfig();

        int serverApkVersion = 0;

        if (MarketConfig != null)
        {
            // TryParse leaves 0 on a missing or unparsable value. So "105" against a local
            // VersionCode of 104 triggers the update popup, while "abc" never counts as newer.
            int.TryParse(MarketConfig.apkVersion, out serverApkVersion);
        }

        // An inspectStatus of 0 wins over the version check. Yes restarts the app and the other
        // button quits.
        if (MarketConfig != null && MarketConfig.inspectStatus == 0)
        {
            string RestartBtn = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.RESTART).text;
            string Title = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.VERSION_TITLE).text;
            string Footer = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.VERSION_FOOTER).text;
            string Content = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.BLACKLIST_USER).text;

            MonoSingletonWithCreateDontDestory<GlobalPopupManager>.Instance.OpenAlertPopup(Content, AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(ApplicationManager.RestartApp),
                                          Title, Footer, RestartBtn, true, new Method.FunctionVoid(ApplicationManager.Quit));
            return false;

        }
        else if (MarketConfig != null && serverApkVersion > MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.VersionCode)
        {
            // A newer server APK sends the user to the market link through OpenMakgetUrl.
            string RestartBtn = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.RESTART).text;
            string Title = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.VERSION_TITLE).text;
            string Footer = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.VERSION_FOOTER).text;
            string Content = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.VERSION).text;

            MonoSingletonWithCreateDontDestory<GlobalPopupManager>.Instance.OpenAlertPopup(Content, AlertPopupScript.BUTTONTYPE.YESORNO, new Method.FunctionVoid(OpenMakgetUrl),
                                         Title, Footer, RestartBtn, true, new Method.FunctionVoid(ApplicationManager.Quit));
            return false;

        }
        else if (MarketConfig != null && MarketConfig.inspectStatus != QuavaRen.InspectStatus.Open)
        {
            // Admins pass through during Preview and PreOpen with no popup. Any other non-Open
            // status shows the server's inspectMessage, and both buttons quit.
            if (MonoSingletonWithCreate<FrontWebManager>.Instance.FrontWebServerConfig.isAdmin == true)
            {
                if (MarketConfig.inspectStatus == QuavaRen.InspectStatus.Preview ||
                    MarketConfig.inspectStatus == QuavaRen.InspectStatus.PreOpen)

                    return true;
            }

            string RestartBtn = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.RESTART).text;
            string Title = TableManager.Get<Table_APK_STRING>((int)APK_STRING_INDEX.VERSION_TITLE).text;
            string Content = MarketConfig.inspectMessage;

            MonoSingletonWithCreateDontDestory<GlobalPopupManager>.Instance.OpenAlertPopup(Content, AlertPopupScript.BUTTONTYPE.OK, new Method.FunctionVoid(ApplicationManager.Quit),
                                        Title, string.Empty, RestartBtn, true, new Method.FunctionVoid(ApplicationManager.Quit));
            return false;
        }

        return true;
    }

    private void OpenMakgetUrl()
    {
        // Relies on MarketConfig having been set by CheckMarketConfig.
        Application.OpenURL(MarketConfig.apkMarketURL);
        ApplicationManager.Quit();
    }

    IEnumerator PatchProcessing()
    {

        // The patch block is skipped when patching is already complete; the connection and table
        // steps after it run in both cases.
        if (MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsPatchComplete == false)
        {
            // Waits for the front web config before checking it.
            yield return MonoSingletonWithCreate<FrontWebManager>.Instance.StartCoroutine(MonoSingletonWithCreate<FrontWebManager>.Instance.ReqFrontWebConfig());

            if (CheckMarketConfig() == false)
            {
                // Stops the outer intro coroutine as well, so no PatchComplete event is sent and
                // no connection is made.
                if(CoroutineStartAni != null)
                {
                    StopCoroutine(CoroutineStartAni);
                }
                yield break;
            }

            LoadingUIModule loadingObj = CreateLoadingModule();
            loadingObj.Init(LoadingType.TitlePatch);


            // Android and iPhone builds pass true to ResManager.Init; every other platform passes
            // false.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                MonoSingletonWithCreateDontDestory<ResManager>.Instance.Init(true);

            }
            else
            {
                MonoSingletonWithCreateDontDestory<ResManager>.Instance.Init(false);

            }

            if (MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode)
            {
                yield return StartCoroutine(MonoSingletonWithCreateDontDestory<ResManager>.Instance.StartPatchInfoLoad());

                // StartPatch is not awaited. The loop below polls IsPatchComplete each frame and
                // refreshes the progress bar.
                StartCoroutine(MonoSingletonWithCreateDontDestory<ResManager>.Instance.StartPatch());

                while (!MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsPatchComplete)
                {
                    loadingObj.SetProgressRatio(MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.TotalProgress());
                    loadingObj.SetProgrssText("Update Patch" + string.Format(MonoSingletonWithCreateDontDestory<ResManager>.Instance.GetPatchProgressInfo() + " " + MonoSingletonWithCreateDontDestory<ResManager>.Instance.GetCurrentFileProgress()));
                    yield return null;
                }

                // One more refresh after the loop, so the bar shows the final progress.
                loadingObj.SetProgressRatio(MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.TotalProgress());
                loadingObj.SetProgrssText("Update Patch" + string.Format(MonoSingletonWithCreateDontDestory<ResManager>.Instance.GetPatchProgressInfo() + " " + MonoSingletonWithCreateDontDestory<ResManager>.Instance.GetCurrentFileProgress()));
            }
            ResManager.Destroy(loadingObj.gameObject);
            loadingObj = null;
        }



        // Connects, initialises the tables, preloads the player environment, then posts
        // PatchComplete, which moves TitleState_Ready to TitleState_Running.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectEntry();

        // The table manager receives true when the build is not in bundle mode.
        MonoSingletonWithCreateDontDestory<TableManager>.Instance.Init(!MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode);

        MonoSingletonWithCreate<CreatePlayerManager>.Instance.PreloadEnv();

        GameStateManager.SendEventMessage("PatchComplete");

        yield break;
    }
    public void RestartPatchProcessing()
    {
    }

    /// <summary>
    /// Shows a smoothed progress bar driven by TableManager.LoadingRatio. VData and input languages
    /// are initialised only once the bar reaches 1.
    /// </summary>
    IEnumerator InitResources()
    {
        LoadingUIModule loadingObj = CreateLoadingModule();
        loadingObj.SetProgrssText(TableHelper.GetAPKText(140));
        loadingObj.Init(LoadingType.TitleDataLoad);

        float targetRatio = 0.0f;
        float potentialRatio = 0f;
        while (loadingObj.CurProgress < 1.0f)
        {
            float target = 1.0f;
            float ratio = MonoSingletonWithCreateDontDestory<TableManager>.Instance.LoadingRatio;
            // potentialRatio stays 0, so targetRatio equals LoadingRatio clamped to the range 0 to
            // 1.
            targetRatio = Mathf.Lerp(potentialRatio, target, ratio);

            // While targetRatio is below 1, progress eases toward it but never reaches it, so the
            // bar can complete only after the tables report full loading.
            float diff = targetRatio - loadingObj.CurProgress;

            // Below 1, the step is dt*sin(diff)*2; for target 0.5, progress 0.2 and dt 0.016 this
            // gives t≈0.0095 and progress ≈0.2028. A negative diff clamps t to 0, so the bar never
            // goes back. At 1, progress grows by dt/diff*0.2 (0.0064 at 0.5), speeding up as the
            // gap shrinks; diff ≤ 0.001 uses 1.
            if (targetRatio < 1.0f)
                loadingObj.SetProgressRatio(Mathf.Lerp(loadingObj.CurProgress, targetRatio, Time.deltaTime * Mathf.Sin(diff) * 2.0f));
            else
                loadingObj.SetProgressRatio(loadingObj.CurProgress + (Time.deltaTime / (diff > 0.001f ? diff : 1.0f) * 0.2f));

            yield return null;

        }
        Singleton<VData>.Instance.Init();

        Singleton<VData>.Instance.InputLang.Init(AllowInputLanguage);

        ResManager.Destroy(loadingObj.gameObject);
        GameStateManager.SendEventMessage("PactchComplete");

        loadingObj = null;

        yield break;
    }
    #endregion

    /// <summary>
    /// Returns null when the prefab fails to load.
    /// </summary>
    LoadingUIModule CreateLoadingModule()
    {
        LoadingUIModule loading = null;
        GameObject resObj = ResManager.LoadAndInstantiate("LocalResource", "Prefabs/UI/Loading/LoadingUIModule", true, true);
        if (resObj != null)
        {
            loading = resObj.GetComponent<LoadingUIModule>();
            // Parents the module under PanelNGUI3, keeping its own x and z but fixing y at -360.
            GameUtility.AddChild(loading.transform, UIManager.getinstance.PanelNGUI3.transform, new Vector3(loading.transform.localPosition.x, -360f, loading.transform.localPosition.z));
        }
        return loading;
    }

    public void SetActiveServerSelect(bool isActive)
    {
        ServerSelect.SetActive(isActive);
        ServerSelectBtn.SetActive(isActive);
    }

    /// <summary>
    /// Shows the selected lobby's server name. A null lobby info logs an error and clears the
    /// label; a missing table row leaves the label unchanged.
    /// </summary>
    public void RenewalServerName()
    {
        QuavaRen.CLobbyInfo info = Singleton<VData>.Instance.ServerData.GetSelectLobbyInfo();
        if (info == null)
        {
            Debug.LogError("QuavaRen.CLobbyInfo Is Null");
            Lb_ServerName.text = string.Empty;
            return;
        }

        // Lobby indices below 1 fall back to table row 1; for example, m_index 0 reads row 1.
        int serverNameIndex = Mathf.Max(1, info.m_index);

        Table_SERVER_NAME serverName = TableManager.Get<Table_SERVER_NAME>(serverNameIndex);
        if (serverName != null)
        {
            Lb_ServerName.text = TableHelper.GetText(serverName.server_Name.index);
        }
    }
}
