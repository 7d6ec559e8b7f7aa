/*
 * Drives an animation viewer scene. Awake initialises the application, resource and data
 * singletons, fills the three input fields with default values and snapshots the camera so it can
 * be restored later. The spawn handlers replace the single unit held in Unit through
 * GameUnitManager. DrawAnimationList then rebuilds the grid of labels from that unit's animator
 * clips, and clicking a label either plays the clip or queues an attack control state. Camera-mode
 * cycling, the effect tests and the boss-spawn sequence all act on that same Unit and on
 * TargetCam. Update fades the error label and applies the keyboard camera and rotation controls
 * every frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 뷰어씬 매니저
/// </summary>

public class AnimationTestSceneManager : MonoBehaviour
{
    #region +++ Variable +++

    /// <summary>
    /// Root is hidden for the whole boss spawn sequence and shown again when it ends. Grid holds
    /// the clip labels that DrawAnimationList rebuilds.
    /// </summary>
    [Space(50.0f)]
    public UIRoot Root;
    public UIGrid Grid;

    /// <summary>
    /// OnClickFxTestByData copies these inspector fields one-to-one into a new Table_FxInfo, so an
    /// effect can be tried without a table row.
    /// </summary>
    [Header("테스트를 위한 Table_FxInfo의 정보를 입력.")]
    public eBONE_NAME   Fx_Bone_Name;
    public bool         Fx_Attach_Bool;
    public Vector3      Fx_Position;
    public Vector3      Fx_Rotation;
    public int          Fx_Start_Time;
    public string       Fx_Path;
    /// <summary>
    /// Both effect tests pass this value as the third argument of AddParticle.
    /// </summary>
    [Header("Fx테스트에서 이펙트를 왼쪽 무기의 붙일지 여부.")]
    public bool         Fx_Weapon_Left;

    /// <summary>
    /// OnClickFxTestByID looks this index up in TableManager. Values of zero or below are rejected
    /// before the lookup.
    /// </summary>
    [Header("Table_FxInfo의 인덱스를 입력.")]
    public int          Fx_Index;

    public UILabel LblCamBtn;
    public UILabel LblErrLog;
    public UIInput InputID;
    public UIInput InputName;
    public UIInput InputBoss;
    public TargetCamera TargetCam;
    public GameObject   GoCube;

    /// <summary>
    /// Created together with the component. OnClickMap loads and destroys the map through this
    /// instance.
    /// </summary>
    MapManager MapMng = new MapManager();
    /// <summary>
    /// ShowErrLog sets this to 1 and Update lowers it by 0.5 per second, so a message fades out in
    /// about two seconds.
    /// </summary>
    float ErrLogAlpha = 0.0f;

    /// <summary>
    /// The one spawned unit shared by every handler. It stays null until the first successful spawn
    /// and is replaced by each later spawn.
    /// </summary>
    CharUnit Unit = null;

    OriginCamData CamData;      // 뷰어씬에서 시작시 설정됐던 카메라 정보
    public enum CamModeType
    {
        Default,
        Town,
        Dungeon,
        PvP,
    };
    /// <summary>
    /// OnClickResetCam steps through this with ++ and wraps after PvP, so the cycle order is the
    /// enum's declaration order: Default, Town, Dungeon, PvP.
    /// </summary>
    CamModeType CamMode = CamModeType.Default;

    /// <summary>
    /// OnClickMap flips this on every click to choose between loading and destroying the map.
    /// </summary>
    bool IsMapLoad = false;
    #endregion

    /// <summary>
    /// Holds both the Transform and Camera values and the TargetCamera's own position, rotation and
    /// zoom, so Reset restores all of them in one call. The Transform passed in must carry both a
    /// Camera and a TargetCamera component.
    /// </summary>
    private struct OriginCamData
    {
        public Vector3 CamPos, CamRot;
        public float   fieldOfView;

        public Vector3 TargetCamPos, TargetCamRot;
        public float   TargetCamZoom;

        public OriginCamData(Transform cam)
        {
            CamPos = cam.transform.position;
            // Rotation is kept as Euler angles and rebuilt with Quaternion.Euler in Reset.
            CamRot = cam.transform.rotation.eulerAngles;
            fieldOfView = cam.GetComponent<Camera>().fieldOfView;

            TargetCamPos = cam.GetComponent<TargetCamera>().CameraPosition;
            TargetCamRot = cam.GetComponent<TargetCamera>().CameraRotation;
            TargetCamZoom = cam.GetComponent<TargetCamera>().ZoomValue;
        }

        public void Reset(Transform cam)
        {
            cam.transform.position = CamPos;
            cam.transform.rotation = Quaternion.Euler(CamRot);
            cam.GetComponent<Camera>().fieldOfView = fieldOfView;

            cam.GetComponent<TargetCamera>().CameraPosition = TargetCamPos;
            cam.GetComponent<TargetCamera>().CameraRotation = TargetCamRot;
            cam.GetComponent<TargetCamera>().ZoomValue = TargetCamZoom;
        }
    };
    #region +++ Unity Method +++
    /// <summary>
    /// The singletons are initialised before anything reads tables or resources. The camera is
    /// snapshotted here, before any mode change, so Default mode later returns to the scene's
    /// starting view.
    /// </summary>
    void Awake()
    {
        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.Init();
        MonoSingletonWithCreateDontDestory<ResManager>.Instance.Init();
        Singleton<VData>.Instance.Init();
        
        InputID.value       = "100000";
        InputName.value     = "RatMasterCramp_01";
        InputBoss.value     = "1010302";

        CamData = new OriginCamData(TargetCam.transform);   // 카메라 기본값 넣어둠.

        LblCamBtn.text = "카메라 변경 : Default";
    }

    void Update()
    {
        if( LblErrLog )
        {
            if( ErrLogAlpha > 0 )
            {
                // For example, from 1.0 at 0.5 per second the label reaches 0 after 2 seconds, and
                // from then on it stays hidden.
                ErrLogAlpha -= Time.deltaTime * 0.5f;
            }
            LblErrLog.alpha = ErrLogAlpha;
        }

        RunCameraControll();
    }

    #endregion

    #region +++ Custom Method +++

    /// <summary>
    /// Returns early while any input field has focus, so typing digits or letters does not move the
    /// camera or unit. Left and Right arrows turn the unit at 100 degrees per second, and W, A, S
    /// and D move the camera's local position at 20 units per second.
    /// </summary>
    void RunCameraControll()
    {
        if( InputID.isSelected ) return;
        if( InputName.isSelected ) return;
        if( InputBoss.isSelected ) return;

        if( Unit != null )
        {
            if ( Input.GetKey(KeyCode.LeftArrow) )
                Unit.transform.Rotate(Vector3.up * Time.deltaTime * 100.0f);
            if ( Input.GetKey(KeyCode.RightArrow) )
                Unit.transform.Rotate(Vector3.down * Time.deltaTime * 100.0f);
        }

        if ( TargetCam != null )
        {
            if ( Input.GetKey(KeyCode.A) )
                TargetCam.transform.localPosition += Vector3.left * Time.deltaTime * 20.0f;
            if ( Input.GetKey(KeyCode.S) )
                TargetCam.transform.localPosition += Vector3.down * Time.deltaTime * 20.0f;
            if ( Input.GetKey(KeyCode.D) )
                TargetCam.transform.localPosition += Vector3.right * Time.deltaTime * 20.0f;
            if ( Input.GetKey(KeyCode.W) )
                TargetCam.transform.localPosition += Vector3.up * Time.deltaTime * 20.0f;

            Camera cam = TargetCam.GetComponent<Camera>();
            // Up and Down change the field of view at 60 degrees per second. The bound is checked
            // before each step, so the value can pass 5 or 100 by at most one frame's step.
            if ( Input.GetKey(KeyCode.UpArrow) && cam.fieldOfView > 5.0f )
                TargetCam.GetComponent<Camera>().fieldOfView -= Time.deltaTime * 60.0f;
            if ( Input.GetKey(KeyCode.DownArrow) && cam.fieldOfView < 100.0f )
                TargetCam.GetComponent<Camera>().fieldOfView += Time.deltaTime * 60.0f;
        }
    }

    /// <summary>
    /// Leaves the label untouched when none is assigned. Otherwise it shows the text at full
    /// opacity and lets Update fade it.
    /// </summary>
    void ShowErrLog(string msg)
    {
        if( LblErrLog == null ) return;

        LblErrLog.text = msg;
        ErrLogAlpha = 1.0f;
    }

    /// <summary>
    /// Showing the map hides the placeholder cube, and hiding the map destroys it and shows the
    /// cube again.
    /// </summary>
    public void OnClickMap()
    {
        IsMapLoad = !IsMapLoad;

        if( IsMapLoad )
        {
            GoCube.SetActive(false);
            MapMng.LoadMap("MAP_EP1_PRONTERA/MAP_EP1_PRONTERA_CP1", true);
            MapMng.SetRenderSettings();

            // Relies on the loaded map having a root object with exactly this name, which is then
            // moved to a fixed spot.
            GameObject go = GameObject.Find("MAP_EP1_PRONTERA_CP1");
            go.transform.position = new Vector3(4.6f, 0, -86);
        }
        else
        {
            MapMng.Destroy();
            GoCube.SetActive(true);
        }
    }

    /// <summary>
    /// Advances to the next camera mode. Town, Dungeon and PvP all follow Unit, so without a unit
    /// any of them falls back to Default with an error. Example: from Town with a unit spawned, the
    /// next click gives Dungeon.
    /// </summary>
    public void OnClickResetCam()
    {
        if( CamMode == CamModeType.PvP ) CamMode = CamModeType.Default;
        else CamMode++;

        if( CamMode != CamModeType.Default )
        {
            if( Unit == null )
            {
                ShowErrLog("타겟 유닛을 찾을 수 없습니다.");
                CamMode = CamModeType.Default;
            }
        }

        LblCamBtn.text = "카메라 변경\n" + CamMode.ToString();

        switch(CamMode)
        {
        case CamModeType.Dungeon:
            TargetCam.Target         = Unit.transform;
            TargetCam.CameraPosition = new Vector3( 5.8f,  6.86f,   -5.8f );
            TargetCam.CameraRotation = new Vector3( 35.0f, -45.0f,  0.0f );
            TargetCam.GetComponent<Camera>().fieldOfView = 45.0f;
            break;

        case CamModeType.PvP:
            TargetCam.CameraPosition = new Vector3( 0.0f,  6.86f, -8.0f );
            TargetCam.CameraRotation = new Vector3( 35.0f, 0.0f,   0.0f );
            TargetCam.GetComponent<Camera>().fieldOfView = 45.0f;
            break;

        case CamModeType.Town:
            TargetCam.CameraPosition = new Vector3( 7.5f,   10.3f,   -8.6f );
            TargetCam.CameraRotation = new Vector3( 40.0f, -40.0f,   0.0f );
            TargetCam.GetComponent<Camera>().fieldOfView = 35.0f;
            break;

        // Restores the values captured in Awake, including the TargetCamera settings.
        case CamModeType.Default:
            CamData.Reset(TargetCam.transform);
            break;
        }

        // Every mode except Default aims at the unit and applies the preset rotation to the
        // transform at once.
        if( CamMode != CamModeType.Default )
        {
            TargetCam.Target = Unit.transform;
            TargetCam.transform.rotation = Quaternion.Euler(TargetCam.CameraRotation);
        }

        // TargetCamera stays switched on only in the preset modes. In Default the camera is left
        // at the restored snapshot under manual keyboard control.
        TargetCam.enabled = (CamMode == CamModeType.Default) ? false : true;
    }

    /// <summary>
    /// Tries an effect from an existing Table_FxInfo row on the current unit. It stops with a
    /// message when there is no unit or no row.
    /// </summary>
    public void OnClickFxTestByID()
    {
        if( Unit == null ) { ShowErrLog("Fx를 붙일 유닛을 찾을 수 없습니다."); return; }
        if( Fx_Index <= 0 ) { ShowErrLog(string.Format("입력된 ID의 Table_FxInfo 데이터를 찾을 수 없습니다.", Fx_Index)); return; }

        Table_FxInfo fxInfo = TableManager.Get<Table_FxInfo>(Fx_Index);
        if( fxInfo == null ) { ShowErrLog(string.Format("입력된 ID의 Table_FxInfo 데이터를 찾을 수 없습니다.", Fx_Index)); return; }

        Unit.AddParticle( fxInfo, true, Fx_Weapon_Left );
    }

    /// <summary>
    /// Builds a Table_FxInfo in memory from the inspector fields, so no table row is needed.
    /// </summary>
    public void OnClickFxTestByData()
    {
        if( Unit == null ) { ShowErrLog("Fx를 붙일 유닛을 찾을 수 없습니다."); return; }

        Table_FxInfo fxInfo = new Table_FxInfo() ;
        fxInfo.bone_Name    = Fx_Bone_Name;
        fxInfo.attach_Bool  = Fx_Attach_Bool;
        fxInfo.pos          = Fx_Position;
        fxInfo.rot          = Fx_Rotation;
        fxInfo.start_Time   = Fx_Start_Time;
        fxInfo.path         = Fx_Path;

        Unit.AddParticle(fxInfo, true, Fx_Weapon_Left);
    }

    /// <summary>
    /// 현재 실행중인 애니메이션 클립의 길이만큼 대기후 Idle상태로 돈다
    /// </summary>
    IEnumerator WaitForIdleState( float dt )
    {
        // Once the delay ends, the unit is moved back to the origin and turned 180 degrees about
        // Y, the same facing that spawning uses. The animation itself is not changed here.
        yield return new WaitForSeconds(dt);

        if( Unit != null )
        {
            Unit.transform.position = Vector3.zero;
            Unit.transform.rotation = Quaternion.Euler(Vector3.up * 180.0f);
        }
    }

    /// <summary>
    /// The clicked button's name picks the spawn path: a name containing "_id" spawns by the ID
    /// field, and any other name searches by prefab name. Any existing unit is removed first.
    /// </summary>
    public void OnClickSpawnMonster( GameObject go )
    {
        if( Unit != null ) MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.RemoveAll();

        if( go.name.Contains("_id") )                                                 // 몬스터 Index로 생성
        {
            if( string.IsNullOrEmpty(InputID.value) ) { ShowErrLog("입력된 몬스터 ID가 없습니다."); return;}
            // int.Parse throws for text that is not a whole number.
            Unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster<string>( "Monster", int.Parse(InputID.value), false );
        }
        else                                                                        // 몬스터 프리펩 이름으로 생성
        {
            if( string.IsNullOrEmpty(InputName.value) ) { ShowErrLog("입력된 몬스터 프리펩 이름이 없습니다."); return; }
            // The first Table_MOB in enumeration order whose model_Name contains the typed text
            // wins. The match is case-sensitive. Its index is written back to InputID, so the ID
            // path can reproduce the same unit.
            Dictionary<int, TableData>.Enumerator iter = TableManager.Get<Table_MOB>();
            while( iter.MoveNext() )
            {
                Table_MOB mobData = iter.Current.Value as Table_MOB;
                if( mobData.model_Name.Contains(InputName.value) )
                {
                    Unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster<string>( "Monster", mobData.index, false );
                    InputID.value = mobData.index.ToString();
                    break;
                }
            }
        }
        
        if( Unit == null ) 
        {
            ShowErrLog( go.name.Contains("_id") ? "입력된 ID의 몬스터 데이터를 찾을 수 없습니다." : "입력된 프리펩 이름의 데이터를 찾을 수 없습니다.");
        }
        else
        {
            // New units are turned 180 degrees about Y, and the camera is pointed at them only
            // while TargetCamera is active.
            Unit.transform.localRotation = Quaternion.Euler(Vector3.up * 180.0f);

            if( TargetCam.enabled )
                TargetCam.Target = Unit.transform;
        }

        // This is called even after a failed spawn, because DrawAnimationList does nothing when
        // Unit is null.
        DrawAnimationList();
    }

    /// <summary>
    /// Spawns a player whose job comes from the button name. Each class serves two jobs: the first
    /// job of each pair gets the race's weapon 1 and the second gets weapon 2. An unknown job
    /// returns before any unit is removed.
    /// </summary>
    public void OnClickSpawnPlayer( GameObject go )
    {
        ActorData aData = null;
        int weaponID = -1;

        // Example: a button named "SprSpawnPlayerBtn_3" gives 3, which is then cast to
        // eREQUIREMENT_JOB.
        int btnNum = int.Parse( go.name.Replace("SprSpawnPlayerBtn_", string.Empty) );      // 버튼 Num

        switch( (eREQUIREMENT_JOB)btnNum )
        {
        case eREQUIREMENT_JOB.KNIGHT:
            aData = ActorManager.GetAvatarActor( eREQUIREMENT_CLASS.SWORDMAN );
            weaponID = TableManager.Get<Table_PC_RACE>(aData.race).make_Pc_Weapon_1_Item.index;
            break;

        case eREQUIREMENT_JOB.WARRIOR:
            aData = ActorManager.GetAvatarActor( eREQUIREMENT_CLASS.SWORDMAN );
            weaponID = TableManager.Get<Table_PC_RACE>(aData.race).make_Pc_Weapon_2_Item.index;
            break;

        case eREQUIREMENT_JOB.SORCERER:
            aData = ActorManager.GetAvatarActor( eREQUIREMENT_CLASS.MAGICIAN );
            weaponID = TableManager.Get<Table_PC_RACE>(aData.race).make_Pc_Weapon_1_Item.index;
            break;

        case eREQUIREMENT_JOB.WIZARD:
            aData = ActorManager.GetAvatarActor( eREQUIREMENT_CLASS.MAGICIAN );
            weaponID = TableManager.Get<Table_PC_RACE>(aData.race).make_Pc_Weapon_2_Item.index;
            break;

        case eREQUIREMENT_JOB.ASSASSIN:
            aData = ActorManager.GetAvatarActor( eREQUIREMENT_CLASS.THIEF );
            weaponID = TableManager.Get<Table_PC_RACE>(aData.race).make_Pc_Weapon_1_Item.index;
            break;

        case eREQUIREMENT_JOB.ROGUE:
            aData = ActorManager.GetAvatarActor( eREQUIREMENT_CLASS.THIEF );
            weaponID = TableManager.Get<Table_PC_RACE>(aData.race).make_Pc_Weapon_2_Item.index;
            break;

        default: return;
        }

        // Existing units are removed only once the job is recognised, so the error returns below
        // leave the scene with no unit.
        if( Unit != null ) MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.RemoveAll();

        if( aData == null ) 
        {
            ShowErrLog("Actor Data를 찾을 수 없습니다!");
            return;
        }
        
        // weaponID starts at -1, so it stays at or below zero unless a case assigned a positive
        // index.
        if( weaponID <= 0 )
        {
            ShowErrLog("기본 무기 데이터를 찾을 수 없습니다!");
            return;
        }

        Table_ITEM_INFO tIteminfo = TableManager.Get<Table_ITEM_INFO>(weaponID);
        
        if( tIteminfo == null ) 
        {
            ShowErrLog("무기 아이템 데이터를 찾을 수 없습니다!");
            return;
        }

        // The weapon is put on the actor data before the player is created, and SetEquipment then
        // applies it to the spawned unit.
        aData.equipMng.setItem(new Equipment(tIteminfo), eEQUIP_SLOT.WEAPON);
        Unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer<string>( "Player", aData, false );

        // 무기 및 코스튬 셋팅
        if( Unit != null )
        {
            (Unit as PlayerUnit).SetEquipment();

            Unit.transform.localRotation = Quaternion.Euler(Vector3.up * 180.0f);
            
            if( TargetCam.enabled )
                TargetCam.Target = Unit.transform;
        }

        DrawAnimationList();
    }

    /// <summary>
    /// Template유닛에 붙은 Animator 클립 정보를 리스트로 출력한다
    /// </summary>
    void DrawAnimationList()
    {
        // Returns silently when there is no unit. The later checks report which component is
        // missing.
        if( Unit == null ) return;

        if( Grid == null ) { ShowErrLog("Grid를 찾을 수 없습니다."); return; }

        Animator anim = Unit.GetComponent<Animator>();
        if( anim == null ) { ShowErrLog("Animator 컴포넌트를 찾을 수 없습니다."); return; }

        RuntimeAnimatorController ctrl = anim.runtimeAnimatorController;
        if( ctrl == null ) { ShowErrLog("AnimationController를 찾을 수 없습니다."); return; }

        AnimationClip [] clips = ctrl.animationClips;
        // Passing true also collects inactive labels, so rows hidden by an earlier call are
        // reused.
        UILabel[] objs = Grid.GetComponentsInChildren<UILabel>(true);

        if( clips.Length > objs.Length ) // 리스트 갯수가 클립 갯수보다 부족한경우 그만큼 복제한다.
        {
            for( int i = 0; i < objs.Length; i++ )
                objs[i].gameObject.SetActive( true );

            // Clones copy objs[0], including its parent and scale, so at least one label must
            // exist under Grid. Example: 12 clips and 8 labels activates all 8 and adds 4 clones.
            for( int i = 0; i < clips.Length - objs.Length; i++ )
            {
                GameObject cloneObj = GameObject.Instantiate(objs[0].gameObject) as GameObject;
                cloneObj.transform.parent     = objs[0].transform.parent;
                cloneObj.transform.localScale = objs[0].transform.localScale;
            }
        }
        else // 처리하지 않은 나머지 리스트를 꺼준다.
        {
            for( int i = 0; i < objs.Length; i++ )
                objs[i].gameObject.SetActive( i < clips.Length );
        }

        Grid.Reposition();

        // Without the true flag only active labels are returned, so names go to the visible rows
        // in grid order.
        objs = Grid.GetComponentsInChildren<UILabel>();
        if( Grid.GetComponentInParent<UIScrollView>() != null )
            Grid.GetComponentInParent<UIScrollView>().ResetPosition();

        // Clip names are written in the controller's order. OnClickAnimation later uses this label
        // text as the clip or state name.
        for( int i = 0; i < objs.Length; i++ )
            objs[i].text = clips[i].name;
    }

    /// <summary>
    /// Finds the first spawn entry in the group whose monster grade is ELITE or higher but not
    /// OBJECT. It spawns that monster through the ID path, applies the entry's rotation and runs
    /// the boss camera sequence.
    /// </summary>
    public void OnClickBossCamera()
    {
        Table_MOB mobData = null;
        Table_SPAWN_DATA spawnInfo = null;

        if( string.IsNullOrEmpty(InputBoss.value) )         { ShowErrLog("보스가 포함된 SpawnGroupID를 입력해주세요."); return; }

        Table_MAP_SPAWN_GROUP stageSpawnGroup = TableManager.Get<Table_MAP_SPAWN_GROUP>(int.Parse(InputBoss.value));
        if( stageSpawnGroup == null )                       
        {   
            string msg = string.Format("입력된 SpawnGroupID값의 데이터를 찾을 수 없습니다.\nID : {0}", InputBoss.value);
            ShowErrLog(msg); 
            return;
        }
        // 보스 추출
        foreach( Table_SPAWN_DATA data in stageSpawnGroup.mob_Spawn_Group )
        {
            // An entry without a monster code ends the whole handler, with no message.
            if( data.spawn_Monster_Codename == null ) return;
            Table_MOB mob = TableManager.Get<Table_MOB>(data.spawn_Monster_Codename.index);
            // The comparison relies on the numeric order of the eGRADE values.
            if( (int)mob.grade >= (int)eGRADE.ELITE && mob.grade != eGRADE.OBJECT )
            {
                mobData = mob;
                spawnInfo = data;
                break;
            }
        }
        // 보스를 못찾았다면 에러
        if( mobData == null )                               { Debug.LogError("Index Error"); return;}

        InputID.value = mobData.index.ToString();
        // Reuses the monster spawn handler by passing the ID button found by name, so the "_id"
        // branch runs with the index set just above.
        OnClickSpawnMonster( GameObject.Find("SprSpawnMonBtn_id").gameObject );
        Unit.transform.rotation = Quaternion.Euler(spawnInfo.spawn_Rotation);
        StartCoroutine(BossSpawnCameraStart(stageSpawnGroup));
        return;
    }

    /// <summary>
    /// Hides the UI, places TargetCamera at the group's boss camera offset and puts the unit into
    /// the spawn control state. It waits while that state lasts, then waits out the rest of the
    /// boss animation and restores the unit and UI. Callers here never pass isCurrentPlay, so it
    /// stays false and the camera setup always runs.
    /// </summary>
    private IEnumerator BossSpawnCameraStart(Table_MAP_SPAWN_GROUP spawnSet, bool isCurrentPlay = false)
    {
        Root.gameObject.SetActive(false);

        if( isCurrentPlay == false )
        {
            TargetCam.enabled = true;
            TargetCam.SetCamera(false, false);
            TargetCam.Target = Unit.transform;

            Vector3 position = spawnSet.spawn_Boss_Camera_Offset;
            Vector3 rotation = spawnSet.spawn_Boss_Camera_Rotation;
            TargetCam.SetBossSpawnCamera(position, rotation);
        }

        float time = 0;
        Vector3 pos = Unit.transform.position;
        Quaternion rot = Unit.transform.rotation;

        Unit.AddCtrlState(typeof(CharCtrlState_Spawn));

        // TargetCamera stays enabled for exactly one frame after setup before it is switched off,
        // so the boss view is not moved while the spawn plays.
        yield return null;
        TargetCam.enabled = false;

        // Polls once per frame and adds up the time spent in the spawn state.
        while (Unit.GetCurrentCtrlState().GetType() == typeof(CharCtrlState_Spawn))
        {
            time += Time.deltaTime;
            yield return null;
        }

        // The duration comes from the animation of the group's first spawn entry. It is used only
        // when the boss camera flag is set and entry 0 exists.
        float bossCamDuration = 0.0f;
        if (spawnSet.spawn_Boss_Camera_Boolean == true &&
            GameUtility.OutOfRange(0, spawnSet.mob_Spawn_Group) == false)
        {
            Table_SPAWN_DATA spawnData = spawnSet.mob_Spawn_Group[0];
            if (spawnData != null && spawnData.spawn_Monster_Animation != null)
            {
                Table_ANI_DATA aniData = TableManager.Get<Table_ANI_DATA>(spawnData.spawn_Monster_Animation.index);
                bossCamDuration = aniData.ani_Time;
            }
        }
        if (bossCamDuration >= time)
        {
            // ani_Time is scaled by 0.01 to get seconds, minus the time already spent. Example:
            // ani_Time 300 with 1.2 s elapsed waits 1.8 s.
            yield return new WaitForSeconds((bossCamDuration * 0.01f) - time);
        }
        // Puts back the position and rotation captured before the spawn state was added.
        Unit.transform.position = pos;
        Unit.transform.rotation = rot;
        Root.gameObject.SetActive(true);
    }

    /// <summary>
    /// Uses the label text as the clip name. Attack, skill and survival clips go through the attack
    /// control state, and WaitForIdleState is scheduled for that clip's length plus 0.1 s. Any
    /// other name is cross-faded directly as an animator state.
    /// </summary>
    public void OnClickAnimation( UILabel lbl )
    {
        Animator anim = Unit.GetComponent<Animator>();
        if( anim != null )
        {
            SkillNum num = GetSkillType(lbl.text);
            if( num != SkillNum.None )
            {
                Unit.AddCtrlState( typeof(CharCtrlState_Attack), num );
                AnimationClip [] clipArray = anim.runtimeAnimatorController.animationClips;
                for( int i = 0; i < clipArray.Length; i++ )
                {
                    if( clipArray[i].name == lbl.text )
                    {
                        StartCoroutine( WaitForIdleState( clipArray[i].length + 0.1f ) );
                        break;
                    }
                }
            }
            else
                anim.CrossFade( lbl.text, 0.01f );
        }
        else ShowErrLog("Animator 컴포넌트를 찾을 수 없습니다.");
    }

    SkillNum GetSkillType( string clipName )
    {
        // The name is lowercased so the match ignores case. The checks run in order and the first
        // matching substring wins. Example: "Mob_Attack_2" becomes "mob_attack_2" and returns
        // Attack2.
        clipName = clipName.ToLower();

        if( clipName.Contains( "attack_1" ) ) return SkillNum.Attack1;
        if( clipName.Contains( "attack_2" ) ) return SkillNum.Attack2;
        if( clipName.Contains( "attack_3" ) ) return SkillNum.Attack3;
        if( clipName.Contains( "attack_4" ) ) return SkillNum.Attack4;

        if( clipName.Contains( "skill_1" ) ) return SkillNum.Skill1;
        if( clipName.Contains( "skill_2" ) ) return SkillNum.Skill2;
        if( clipName.Contains( "skill_3" ) ) return SkillNum.Skill3;
        if( clipName.Contains( "skill_4" ) ) return SkillNum.Skill4;

        if( clipName.Contains( "survival" ) ) return SkillNum.Survive;

        return SkillNum.None;
    }

    /// <summary>
    /// 지정한 확장자를 가진 에셋을 찾아 리스트로 리턴.
    /// </summary>
    GameObject[] GetAssetsOfType( string fileExtension )
    {
        List<GameObject> assetArray = new List<GameObject>();
        return assetArray.ToArray();
    }
    #endregion
}
