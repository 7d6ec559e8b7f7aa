/*
 * Test scene that spawns dummy trap and bullet hit areas from data edited in the inspector. Space
 * creates traps for every DummyTrapData entry, and Z creates one bullet per DummyBulletData at
 * zero offset. Each creation loads a red cylinder collider prefab, sizes it by radius and makes
 * its rigidbody kinematic without gravity. The matching fields are then copied into a new
 * Table_SKILL_HIT_DATA and handed to a DummyHitBoxTrap or DummyHitBoxBullet component through
 * Init, together with an offset and a start delay.
 */
using UnityEngine;

/// <summary>
/// CreateSkillHitInfo copies the trap fields one-to-one into the trap columns of
/// Table_SKILL_HIT_DATA. position only places the cylinder and is not copied.
/// </summary>
[System.Serializable]
public class DummyTrapData
{
    public Vector3 position;

    public int trap_Radius;
    public int trap_Life_Time;              // 지속 시간
    public int trap_Damage_Check_Time;      // 피격 판정 시간
    public string trap_Start_Effect;
    public string trap_Life_Effect;
    public int trap_Delay_Explode_Time;     // 폭파까지의 딜레이. 시전 - (딜레이)-> 등장 -(지속시간)-> 폭파
    public string trap_Explode_Effect;
    public Vector3 trap_Offset_Position;    // 등장별 위치
    public int trap_Offset_Time;            // 등장 간격
    public int trap_Offset_Count;           // 등장 횟수
}

/// <summary>
/// Copied the same way into the bullet columns. position again only places the cylinder.
/// </summary>
[System.Serializable]
public class DummyBulletData 
{
    public Vector3 position;

    public int bullet_Radius;
    public int bullet_Speed;                // 이속
    public string bullet_Effect;
    public string bullet_Remove_Effect;     // 제거되었을때 보여지는 이펙트
    public Vector3 bullet_Angle_Course;
    public int bullet_Life_Time;            // 유지 시간

}

public class BattleTest : MonoBehaviour {

    #region +++ Variable +++

    public TargetCamera     Camera;
    public DummyTrapData[]  TapDataArray;
    public DummyBulletData[] BulletDataArray;

    #endregion

    #region +++ Unity Method +++

    /// <summary>
    /// Initialises the same singletons as the viewer scene before any resource is loaded.
    /// </summary>
    void Awake()
    {
        MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.Init();
        MonoSingletonWithCreateDontDestory<ResManager>.Instance.Init();
        Singleton<VData>.Instance.Init();
    }

    void Start()
    {
        Camera.SetCamera(false, false);
    }

    void Update()
    {
        // GetKeyDown fires once per press, so each press creates one full set, and repeated
        // presses add more objects.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            for (int i = 0; i < TapDataArray.Length; ++i)
            {
                CreateTrap(TapDataArray[i]);
            }
        }
        if (Input.GetKeyDown(KeyCode.Z))
        {
            for (int i = 0; i < BulletDataArray.Length; ++i)
            {
                CreateSkillHitInfo(BulletDataArray[i], Vector3.zero);
            }
        }
    }
    #endregion
    //------------------------------------//

    private void CreateTrap(DummyTrapData data)
    {
        // The count is clamped to at least 1, so zero or negative still creates one trap. Offset
        // time is in hundredths of a second. Example: count 3, time 50 and offset (1,0,0) give
        // delays 0, 0.5 and 1.0 s at offsets 0, (1,0,0) and (2,0,0).
        int count = Mathf.Max(1, data.trap_Offset_Count);
        Vector3 offsetPosition = data.trap_Offset_Position;
        float offsetTime = data.trap_Offset_Time * 0.01f;
        for (int i = 0; i < count; ++i)
        {
            CreateSkillHitInfo(data, offsetPosition * i, offsetTime * i);
        }
    }

    /// <summary>
    /// 스킬 공격 판정 정보 생성
    /// </summary>
    public void CreateSkillHitInfo(DummyTrapData trapData, Vector3 skillOffset, float startDelay = 0.0f)
    {
        // 해당 범위의 실린더로 피격판정
        GameObject trapObject = null;
        // If loading fails, nothing is created and no hit data is built.
        trapObject = ResManager.LoadAndInstantiate("LocalResource", "Collider/CylinderRed");
        if (trapObject == null) return;
        {
            // Radius and a fixed height of 100 are scaled by 0.01. The child's Y scale is halved
            // and the child is lifted by that half. Example: radius 200 gives size (2,1,2), child
            // scale (2,0.5,2) and child Y 0.5.
            Vector3 size = new Vector3(trapData.trap_Radius, 100, trapData.trap_Radius);
            size *= 0.01f;
            trapObject.transform.GetChild(0).localScale = new Vector3(size.x, size.y * 0.5f, size.x);
            trapObject.transform.GetChild(0).localPosition = new Vector3(0.0f, size.y * 0.5f, 0.0f);

            trapObject.transform.rotation = Quaternion.Euler(Vector3.forward);
            // The object is raised 0.1 above the given position.
            trapObject.transform.position = trapData.position + (Vector3.up * 0.1f);
        }

        // An existing Rigidbody is reused, otherwise one is added. It is kinematic and ignores
        // gravity, so it stays where placed.
        Rigidbody rigidBody = trapObject.GetComponent<Rigidbody>();
        if (rigidBody == null)
            rigidBody = trapObject.AddComponent<Rigidbody>();

        if (rigidBody != null)
        {
            rigidBody.useGravity = false;
            rigidBody.isKinematic = true;

            trapObject.SetActive(true);
        }

        // The offset and delay are not stored in this data. They go to Init as separate arguments.
        Table_SKILL_HIT_DATA skillHitData = new Table_SKILL_HIT_DATA();
        {
            skillHitData.trap_Radius = trapData.trap_Radius;
            skillHitData.trap_Life_Time = trapData.trap_Life_Time;
            skillHitData.trap_Damage_Check_Time = trapData.trap_Damage_Check_Time;
            skillHitData.trap_Start_Effect = trapData.trap_Start_Effect;
            skillHitData.trap_Life_Effect = trapData.trap_Life_Effect;
            skillHitData.trap_Delay_Explode_Time = trapData.trap_Delay_Explode_Time;
            skillHitData.trap_Explode_Effect = trapData.trap_Explode_Effect;
            skillHitData.trap_Offset_Position = trapData.trap_Offset_Position;
            skillHitData.trap_Offset_Time = trapData.trap_Offset_Time;
            skillHitData.trap_Offset_Count = trapData.trap_Offset_Count;
        }
        // The trap component is reused if the prefab already has one, otherwise it is added before
        // Init runs.
        DummyHitBoxTrap trap = trapObject.GetComponent<DummyHitBoxTrap>();
        if (trap == null)
            trap = trapObject.AddComponent<DummyHitBoxTrap>();

        if (trap != null)
        {
            trap.Init(skillHitData, skillOffset, startDelay);
        }
    }

    /// <summary>
    /// Mirrors the trap overload but copies only the bullet fields. Update always calls it with a
    /// zero offset and the default delay of 0.
    /// </summary>
    public void CreateSkillHitInfo(DummyBulletData bulletData, Vector3 skillOffset, float startDelay = 0.0f)
    {
        // 해당 범위의 실린더로 피격판정
        GameObject bulletObject = null;
        bulletObject = ResManager.LoadAndInstantiate("LocalResource", "Collider/CylinderRed");
        if (bulletObject == null) return;
        {
            Vector3 size = new Vector3(bulletData.bullet_Radius, 100, bulletData.bullet_Radius);
            size *= 0.01f;
            bulletObject.transform.GetChild(0).localScale = new Vector3(size.x, size.y * 0.5f, size.x);
            bulletObject.transform.GetChild(0).localPosition = new Vector3(0.0f, size.y * 0.5f, 0.0f);

            bulletObject.transform.rotation = Quaternion.Euler(Vector3.forward);
            bulletObject.transform.position = bulletData.position + (Vector3.up * 0.1f);
        }

        Rigidbody rigidBody = bulletObject.GetComponent<Rigidbody>();
        if (rigidBody == null)
            rigidBody = bulletObject.AddComponent<Rigidbody>();

        if (rigidBody != null)
        {
            rigidBody.useGravity = false;
            rigidBody.isKinematic = true;

            bulletObject.SetActive(true);
        }

        Table_SKILL_HIT_DATA skillHitData = new Table_SKILL_HIT_DATA();
        {
            skillHitData.bullet_Radius = bulletData.bullet_Radius;
            skillHitData.bullet_Speed = bulletData.bullet_Speed;
            skillHitData.bullet_Effect = bulletData.bullet_Effect;
            skillHitData.bullet_Remove_Effect = bulletData.bullet_Remove_Effect;
            skillHitData.bullet_Angle_Course = bulletData.bullet_Angle_Course;
            skillHitData.bullet_Life_Time = bulletData.bullet_Life_Time;
        }
        DummyHitBoxBullet bullet = bulletObject.GetComponent<DummyHitBoxBullet>();
        if (bullet == null)
            bullet = bulletObject.AddComponent<DummyHitBoxBullet>();

        if (bullet != null)
        {
            bullet.Init(skillHitData, skillOffset, startDelay);
        }
    }
}
