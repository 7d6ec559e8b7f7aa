/*
 * Sandbox for checking gameplay code. Awake publishes the instance statically. Start rescans the
 * A* recast graph with a fixed layer mask, loads data, and spawns a magician player with a follow
 * camera. Update maps keys to actions: Q turns on auto play, F1 spawns an auto monster with a
 * circular navmesh cut, and F2 applies a fixed damage result to the player. F3 logs the weapon
 * card sockets, Space logs HP values, and Z to B fire normal skills. Touch input and the HP label
 * are refreshed each frame.
 */
using UnityEngine;

/// <summary>
/// 코드 품질 측정용 테스트
/// 습득코드 체크 테스트
/// </summary>
public class CodeTest : MonoBehaviour {

    /// <summary>
    /// Set in Awake, so other code can reach this object before Start runs.
    /// </summary>
    public static CodeTest Instance;
    public PlayerUnit Player;
    public GameUnit Monster;
    public TouchInputManager TouchInput;
    public UILabel Lable1;
    public UILabel Lable2;
    public int mobIndex = 0;

    /// <summary>
    /// Incremented before each spawn, so the first monster gets id 101.
    /// </summary>
    private int mobID = 100;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        AstarPath astarPath = FindObjectOfType<AstarPath>();
        // Only the first graph is changed, and it is read as a RecastGraph.
        Pathfinding.RecastGraph recastGraph = astarPath.graphs[0] as Pathfinding.RecastGraph;
        // The mask is set before Scan, so the scan uses it.
        recastGraph.mask = 9472;

        astarPath.Scan();
        // Created before CreateChar, which passes the camera rotation into it.
        TouchInput = new TouchInputManager();

        Singleton< VData >.Instance.Init();
        CreateChar();
    }

    void Connet()
    {
        var test = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectEntry();
    }

    void Connet1()
    {
        var test = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectLobby();
    }

    void CreateChar()
    {
        // 플레이어.
        Player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer<string>(
            "1", ActorManager.GetAvatarActor(eREQUIREMENT_CLASS.MAGICIAN));
        // Placed two units forward of the origin.
        Player.transform.position = Vector3.forward * 2;
        Player.SetAvatar(true);

        TargetCamera camera = Camera.main.gameObject.AddComponent<TargetCamera>();
        Thinksquirrel.CShake.CameraShake shake = Camera.main.gameObject.AddComponent<Thinksquirrel.CShake.CameraShake>();
        camera.Target = Player.transform;
        camera.SetCamera();
        // Touch input receives the camera's rotation, so input directions stay fixed to that view.
        TouchInput.SetFixedRotate(camera.CameraRotation);

        Debug.LogError( CalculationHelper.final_defPower( Player , 0f ) );
    }


    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Q))
        {
            Player.SetAuto(true);
        }

        if (Input.GetKeyDown(KeyCode.F1))
        {
            // Incrementing first gives each spawned monster a new id.
            mobID++;
            MonsterUnit mobUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster<int>(
                mobID, mobIndex);

            mobUnit.SetAuto(true);
            mobUnit.SetPosition(Vector3.forward * 10);

            Monster = mobUnit;

            // The cut removes a circle around the monster from the navmesh, so other agents path
            // around it.
            Pathfinding.NavmeshCut cut = mobUnit.gameObject.AddComponent<Pathfinding.NavmeshCut>();
            cut.type = Pathfinding.NavmeshCut.MeshType.Circle;
            cut.circleResolution = 5;

            // The table radius is scaled by 0.01, so a radius of 50 becomes a cut radius of 0.5.
            cut.circleRadius = mobUnit.MobStatus.TableInfo.radius * 0.01f;
            // With updateDistance 1.0 and useRotation true, the cut is refreshed after the monster
            // moves a unit and follows its rotation.
            cut.updateDistance = 1.0f;
            cut.useRotation = true;
        }

        if (Input.GetKeyDown(KeyCode.F2))
        {
            SkillHitResult1 result = new SkillHitResult1();
            result.ElementDamage = 1;
            result.NormalDamage = 5;
            result.FinalDamage = 10;
            result.CurHP = 100;

            result.ReactionType = eTRIGGER_REACTION_TYPE.SUPERARMOR_BREAK_KNOCK_BACK;
            result.ReactionValue = 1.0f;

            // Fixed test numbers: 1 elemental, 5 normal and 10 final damage at 100 HP, with a
            // knock-back reaction value of 1.
            Player.AddEvent(typeof(ChangeDamageCtrlStateLocalEvent), result);
        }

        if (Input.GetKeyDown(KeyCode.F3))
        {
            PlayerUnitSkin playerSkin = Player.PcSkin;

            if(playerSkin != null)
            {
                Transform targetSocket = playerSkin.GetFXWeaponCard(false);

                Transform subSocket = playerSkin.GetFXWeaponCard(true);

                Debug.Log(targetSocket);

                if(subSocket != null)
                {
                    Debug.Log(subSocket);
                }
                else
                {
                    Debug.Log("null");
                }
            }
        }

        // Everything after this point needs a player.
        if (Player == null)
        {
            return;
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            Debug.Log(CalculationHelper.final_hp(Player));
            Debug.Log(CalculationHelper.final_hp(Player) + "  " + Player.PcStatus.MaxHp);
        }

        if (Input.GetKeyDown(KeyCode.Z))

        {
            // Z, X, C, V and B send skill slots 0 to 4.
            Player.AddEvent(typeof(PlayerNormalSkillInputEvent), 0);
        }

        if (Input.GetKeyDown(KeyCode.X))
        {
            Player.AddEvent(typeof(PlayerNormalSkillInputEvent), 1);
        }

        if (Input.GetKeyDown(KeyCode.C))
        {
            Player.AddEvent(typeof(PlayerNormalSkillInputEvent), 2);
        }

        if (Input.GetKeyDown(KeyCode.V))
        {
            Player.AddEvent(typeof(PlayerNormalSkillInputEvent), 3);
        }

        if (Input.GetKeyDown(KeyCode.B))
        {
            Player.AddEvent(typeof(PlayerNormalSkillInputEvent), 4);
        }

        // TouchInputManager is a plain object, so it is updated here by hand each frame.
        if (TouchInput != null)
        {
            TouchInput.Update();
        }

        if (Player != null)
        {
            Lable1.text = Player.Status.CurHp.ToString();
        }

    }

    /// <summary>
    /// Looks up the item by table index and wraps it in Equipment. It puts the item in slot ik,
    /// then has the player refresh its equipment.
    /// </summary>
    void EquipItem(EquipManager equpMng, int index, eEQUIP_SLOT ik)
    {
        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(index);
        Equipment emq = new Equipment(itemInfo);
        equpMng.setItem(emq, ik);
        Player.SetEquipment();
    }
}
