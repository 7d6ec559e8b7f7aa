/*
 * Controls the battle scene as a MonoSingleton. Awake prepares touch input, camera field of view
 * and the gold effect assets, and SetAvatarCamera attaches follow and shake components to the main
 * camera and stores a CameraManager on UIManager. Update drives the camera manager, LateUpdate
 * drives touch input, and FixedUpdate refreshes the UI timers. ChapterClear raises a one-time flag
 * and, after the boss death camera finishes, sends the scenario result to the server. Gold pickups
 * run as a chain: a 3D effect drifts, a 2D effect flies to the gold icon, gold is added and an end
 * effect plays. Clear, called from OnDestroy, releases all of it.
 */
using Thinksquirrel.CShake;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using QuavaRen;


/// <summary>
/// 스테이지 Clear 인지에 대한 확인 및 골드 연출, 카메라 설정을 하는 Controller.
/// </summary>
public class GameMain : MonoSingleton<GameMain>
{
    /// <summary>
    /// Pad sprites are handed to TouchInputManager in Awake.
    /// </summary>
    public UISprite spr_pad;
    public UISprite spr_padPoint;
    public UISprite spr_padEff;

    CameraShake MainCamera;
    TouchInputManager TouchInputMng;

    /// <summary>
    /// Counter for the FixedUpdate UI refresh.
    /// </summary>
    int TicCount;

    /// <summary>
    /// Set only by ChapterClear. DungeonState_Running reads it through GetIschapterClear so
    /// ChapterClear fires once.
    /// </summary>
    bool IsChapterClear;
    bool IsColliderRender = false;

    /// <summary>
    /// Backed by a field on UIManager rather than this object, so Clear's null assignment resets
    /// UIManager's copy.
    /// </summary>
    public CameraManager CameraMng
    {
        get
        {
            return UIManager.getinstance.m_cameraMng;
        }

        set
        {
            UIManager.getinstance.m_cameraMng = value;
        }
    }

    GameObject GoldIcon;
    GameObject AnchorTopRight;

    /// <summary>
    /// Objects registered through AddRemoveObject, destroyed through ResManager in Clear.
    /// </summary>
    List<GameObject> RemoveObjectList = new List<GameObject>(); // 파괴될 게임 오브젝트 리스트

    /// <summary>
    /// Both containers are set to null in Clear. The gold coroutines check for null to stop after
    /// teardown.
    /// </summary>
    ParticleEffectContainer ParticleContainer = new ParticleEffectContainer();
    SoundContainer SfxContainer = new SoundContainer();

    protected override void Awake()
	{
        base.Awake();

        TicCount = 0;
        // Looked up by name once. CorGoldGainEffect uses both for the icon position and for
        // parenting.
        GoldIcon = GameObject.Find("spr_goldIcon");
        AnchorTopRight = GameObject.Find("Anchor_TopRight");

        Camera.main.fieldOfView = 45f;

        TouchInputMng = new TouchInputManager();
        TouchInputMng.SetUI(spr_padPoint, spr_pad, spr_padEff);

        IsChapterClear = false;

        // 금화 획득 시 이펙트
        ParticleEffectManager.Instance.ReqLoadAsync("Common/FX_Common_Gold");
        ParticleEffectManager.Instance.ReqLoadAsync("Common/FX_Common_Gold_2");
        ParticleEffectManager.Instance.ReqLoadAsync("Common/FX_Common_Gold_3");
    }
        
    public void SetAvatarCamera(Transform avatar, bool isPvPCamera = false)
	{
        // Reuses existing TargetCamera and CameraShake components on the main camera, adding them
        // only when they are missing.
        TargetCamera camera = Camera.main.gameObject.GetComponent<TargetCamera>();
        if (null == camera) camera = Camera.main.gameObject.AddComponent<TargetCamera>();
        MainCamera = Camera.main.gameObject.GetComponent<CameraShake>();
        if (null == MainCamera) MainCamera = Camera.main.gameObject.AddComponent<CameraShake>();

        camera.Target = avatar;
        camera.SetCamera(false, isPvPCamera);
        // Touch input takes its fixed rotation from the camera after SetCamera has configured it.
        TouchInputMng.SetFixedRotate(camera.CameraRotation);
        CameraMng = new CameraManager(Camera.main, camera);

        // XOR flips layer 21. A second call restores the previous state rather than keeping it
        // changed.
        Camera.main.cullingMask ^= (1 << 21);
    }

    public void ChapterClear() 
    {
        IsChapterClear = true;
        StartCoroutine(StartUIVictory());
    }

    IEnumerator StartUIVictory()
    {
        // Waits 0.1 s, then waits until the boss death camera finishes before reporting the
        // result.
        yield return new WaitForSeconds(0.1f);

        while (CameraMng.IsPlayBossDeathCamera)
            yield return null;

        if (DungeonManager.IsDungeon(DungeonType.Scenario))
        {
            CSendResultChapter res = Singleton<VData>.Instance.Dungeon.GetResult(true);
            Table_MAP_CHAPTER tData = TableManager.Get<Table_MAP_CHAPTER>(res.m_chapterID);
            if (null != tData && res.m_play_Gold + tData.reward_Money > tData.gold_Drop_Limited)
            {
            }

            // The result is sent only for scenario dungeons. GetResult(true) is called again here
            // for the request itself.
            NetworkManager.Instance.Battle.Proxy.REQ_ResultSingleChapter(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.index, 
                                                                                Singleton<VData>.Instance.Dungeon.GetResult(true));
        }
    }

    public void ChangeAutoBattle(bool isAuto)
    {
    }

    public bool GetIschapterClear()
    {
        return IsChapterClear;
    }

    public CameraShake GetMainCamera { get { return MainCamera; } }
    public TouchInputManager GetTouchInputManager { get { return TouchInputMng; } }
    public bool GetIsBossSpawnStart { get { return UIManager.getinstance.m_isBossSpawnStart; } }


    void FixedUpdate()
    {
        // TicCount goes from 0 to 1, and 60 % 1 is 0, so the branch resets it and refreshes the
        // timer and cool times on every fixed step.
        TicCount++;
        if (TicCount != 0 && (60 % TicCount) == 0)
        {
            TicCount = 0;

            if (MonoSingleton<GameUIManger>.IsValid())
            {
                MonoSingleton<GameUIManger>.Instance.UpdateTimer();
                MonoSingleton<GameUIManger>.Instance.UpdateSkillCoolTime();
            }
        }
    }

	void Update()
    {
        if (CameraMng != null)
            CameraMng.Update();
    }

    void LateUpdate()
    {
        if (TouchInputMng != null)
            TouchInputMng.Update();
    }

    public void CreateGoldEffect(Vector3 createPosition, int dropGoldValue)
    {
        // Auto release is off, so StartGoldDirecting removes the effect itself when the drift
        // ends.
        ParticleEffectGripper gold3DEffect = ParticleContainer.Attach("Common/FX_Common_Gold");
        if(null != gold3DEffect)
        {
            gold3DEffect.IsAutoRelease = false;
            gold3DEffect.SetPosition(createPosition, false);
            GameStateManager.Instance.StartCoroutine(StartGoldDirecting(gold3DEffect, dropGoldValue));
        }
    }

    IEnumerator StartGoldDirecting(ParticleEffectGripper gold3DEffect, int dropGoldValue)
    {
        // Drifts for 1.5 s in a random horizontal direction. Speed starts between 2 and 5 and
        // shrinks by 1% each frame.
        float duration = 1.5f;
        float valueX = UnityEngine.Random.Range(-1f, 1f);       // 시작 방향을 랜덤으로 주기 위해서.
        float valueZ = UnityEngine.Random.Range(-1f, 1f);
        Vector3 goldeMoveDir = new Vector3(valueX, 0.0f, valueZ);
        float goldMoveSpeed = UnityEngine.Random.Range(2f, 5f);
        goldeMoveDir.Normalize();

        //게임 획득 사운드
        SfxContainer.Attach(129, transform, true);

        while (duration > 0f)
        {
            duration -= Time.deltaTime;
            gold3DEffect.SetPosition( gold3DEffect.GetPosition(true) + goldeMoveDir * Time.deltaTime * goldMoveSpeed, true );
            goldMoveSpeed *= 0.99f;

            yield return null;
        }

        // for block App Exit
        if (ParticleContainer == null)
            yield break;

        // Hands off to the 2D effect at the drift's end position.
        StartGoldGainEffect(gold3DEffect.GetPosition(false), dropGoldValue);
        ParticleContainer.Remove(gold3DEffect);
    }

    public void StartGoldGainEffect(Vector3 position, int dropGoldValue)
    {
        GameStateManager.Instance.StartCoroutine(CorGoldGainEffect(position, dropGoldValue));
    }

    public IEnumerator CorGoldGainEffect(Vector3 position, int dropGoldValue)
    {
        // Places the 2D effect under the top-right anchor by converting the world position to
        // screen space and then into the GUI camera's world space.
        ParticleEffectGripper gold2DEffect = ParticleContainer.Attach("Common/FX_Common_Gold_2");
        gold2DEffect.SetParent( AnchorTopRight.transform );

        Camera guiCam = NGUITools.FindCameraForLayer( GoldIcon.gameObject.layer );
        Vector3 pos = Camera.main.WorldToScreenPoint(position);
        gold2DEffect.SetPosition( guiCam.ScreenToWorldPoint( new Vector3( pos.x, pos.y, 0f ) ), false);

        Vector3 goldUIPosition = GoldIcon.transform.localPosition;

        Vector3 dir = goldUIPosition - gold2DEffect.GetPosition(true);
        // Zeroing z keeps the flight in the UI plane.
        dir.z = 0f;
        dir.Normalize();
        float speed = 450f;

        float currentDistance = Vector3.Distance(gold2DEffect.GetPosition(true), goldUIPosition);
        float prevDistance = currentDistance;

        // Speed grows by its own fraction per second. For example, 450 at 0.02 s per frame becomes
        // 459. The loop ends within 10 units of the icon, or as soon as the distance grows after
        // an overshoot.
        while (currentDistance > 10f)
        {
            speed += speed * Time.deltaTime;
            gold2DEffect.SetPosition( gold2DEffect.GetPosition(true) + dir * Time.deltaTime * speed, true );
            currentDistance = Vector3.Distance(gold2DEffect.GetPosition(true), goldUIPosition);

            if (prevDistance < currentDistance)
                break;

            prevDistance = currentDistance;
            yield return null;
        }


        // for block App Exit
        if (ParticleContainer == null)
            yield break;

        ParticleContainer.Remove(gold2DEffect);
        // Gold is added only after the flight ends.
        MonoSingleton<GameUIManger>.Instance.AddGold(dropGoldValue);

        ParticleEffectGripper goldEndEffect = ParticleContainer.Attach("Common/FX_Common_Gold_3");
        goldEndEffect.SetParent( AnchorTopRight.transform );
        goldEndEffect.SetPosition(goldUIPosition, true);

        if (SfxContainer != null)
            SfxContainer.Attach(130, transform, true);

        // The end effect stays for 1 s before removal.
        yield return new WaitForSeconds(1f);

        if(ParticleContainer != null)
            ParticleContainer.Remove(goldEndEffect);
    }

    void ColliderView()
    {
        // Each call toggles the collider layer 14 on or off over a fixed set of layers. The mask
        // is assigned outright, so any layer outside that set is dropped.
        IsColliderRender = !IsColliderRender;

        int cullingMask = 0;
        cullingMask |= (1 << 0);                    //환경 정적 오브젝트
        cullingMask |= (1 << 8);                    //몬스터
        cullingMask |= (1 << 9);                    //박스
        cullingMask |= (1 << 12);                   //파괴가능 오브젝트
        cullingMask |= (1 << 13);                   //대화창
        cullingMask |= (1 << 11);                   //버프상자
        cullingMask |= (1 << 24);                   //던전 중간에 하나씩 있는 트리거 오브젝트
        cullingMask |= (1 << 20);                   // 상호작용 물건
        cullingMask |= (1 << 18);                   // 컷신 retarget

        if (IsColliderRender == true)
        {
            Camera.main.cullingMask = (cullingMask | (1 << 14));
        }
        else
        {
            Camera.main.cullingMask = (cullingMask);
        }
    }

	public void AddRemoveObject( GameObject go )
	{
		// Null objects are ignored.
		if( go != null )
			RemoveObjectList.Add( go );
    }
    
    public void SkillCameraStart(Table_SKILL_ACTIVE skillset, estateCode aniState)
    {
		if (skillset != null)
        {
			// Called only when skillset is not null. CameraMng must already be set by
			// SetAvatarCamera.
			CameraMng.SkillCameraStart(skillset, aniState);
        }
    }

    protected override void OnDestroy()
	{
        base.OnDestroy();
        Clear();
	}

    public void Clear()
    {
        CameraMng = null;
        
		if (TouchInputMng != null)
        {
			TouchInputMng.Clear();
            TouchInputMng = null;
        }

        if (MainCamera != null)
        {
			Destroy(MainCamera);
            MainCamera = null;
        }

        // 생성한 파티클 전체 삭제
        if(ParticleContainer != null)
        {
            ParticleContainer.RemoveAll();
            ParticleContainer = null;
        }

        // 생성한 사운드 전체 삭제
        if(SfxContainer != null)
        {
            SfxContainer.RemoveAll();
            SfxContainer = null;
        }

		// Entries already destroyed are skipped, and the list is emptied afterwards.
		for( int i = 0; i < RemoveObjectList.Count; ++i )
		{
			if( RemoveObjectList[i] != null )
            {
				ResManager.Destroy( RemoveObjectList[i] );
            }
		}
		RemoveObjectList.Clear();
    }
}
