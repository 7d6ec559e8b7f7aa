using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// Makes and keeps the units of the scene by id (the hero index, spawn index or a name as text):
/// players, monsters, bullets and collection objects. The avatar is the player unit whose id is
/// the one AvatarInfo holds. Monsters made for the cache wait, inactive, to be reused by the next
/// CreateMonster of the same table row.
/// </summary>
public class GameUnitManager : MonoSingletonWithCreateDontDestory<GameUnitManager>
{
    /// <summary>
    /// The avatar's id (set by the town and the dungeon before they create the avatar).
    /// </summary>
    public class AvatarUnitInfo
    {
        public string ID { get; protected set; }

        public void SetID<T>(T id)
        {
            ID = id != null ? id.ToString() : null;
        }

        public bool IsAvatar<T>(T id)
        {
            return id != null && ID != null && ID == id.ToString();
        }
    }

    public AvatarUnitInfo AvatarInfo { get; protected set; }

    public PlayerUnit Avatar { get; protected set; }

    protected Dictionary<string, GameUnit> Units = new Dictionary<string, GameUnit>();
    protected List<MonsterUnit> Caches = new List<MonsterUnit>();
    int SerialID = 0;

    public GameUnitManager()
    {
        AvatarInfo = new AvatarUnitInfo();
    }

    #region Avatar (static helpers)
    public static bool IsAvatar(long heroIndex)
    {
        PlayerData player = Singleton<VData>.Instance.Player;
        return player != null && player.index == heroIndex;
    }

    public static bool IsAvatar(CBattleHeroInfo hero)
    {
        return hero != null && IsAvatar(hero.m_index);
    }

    public static bool IsAvatar(CMyBattleHeroInfo hero)
    {
        return hero != null && IsAvatar(hero.m_index);
    }

    public static bool IsAvatar(CHeroInfo hero)
    {
        return hero != null && IsAvatar(hero.m_index);
    }

    static PlayerUnit ValidAvatar()
    {
        return IsValid() ? Instance.Avatar : null;
    }

    /// <summary>
    /// The avatar's status takes the player's equipment again.
    /// </summary>
    public static void SetAvatarEquipManager()
    {
        PlayerUnit avatar = ValidAvatar();
        if (avatar != null)
            avatar.SetEquipManager(Singleton<VData>.Instance.Player.equipMng);
    }

    /// <summary>
    /// The avatar's skin follows the player's equipment.
    /// </summary>
    public static void ResetEquipAvatar()
    {
        PlayerUnit avatar = ValidAvatar();
        if (avatar != null)
            avatar.SetEquipment();
    }

    public static void UpdateInfoAvatar()
    {
        PlayerUnit avatar = ValidAvatar();
        if (avatar != null)
            avatar.UpdateInfo();
    }

    public static void SetPositionAvatar(Vector3 position)
    {
        PlayerUnit avatar = ValidAvatar();
        if (avatar != null)
            avatar.SetPosition(position);
    }

    /// <summary>
    /// The avatar lives again with full HP and SP, standing by (Ready hands it on by its mode).
    /// </summary>
    public static void ReviveAvatar()
    {
        PlayerUnit avatar = ValidAvatar();
        if (avatar != null)
        {
            avatar.Status.Reset(avatar);
            avatar.AddCtrlStateImmediately(typeof(CharCtrlState_Ready));
        }
    }

    /// <summary>
    /// The unit takes the actor's data (after the actor changed: equipment, level).
    /// </summary>
    public static void ResetPlayer(PlayerUnit unit, ActorData actor)
    {
        if (unit == null || actor == null)
            return;
        unit.Init(unit.Status != null ? unit.Status.ID : actor.index.ToString(), actor, false);
        // its name tag reads the new actor too (a guild tag changes the actor ActorMng holds)
        NameTagData tag = MonoSingletonWithCreate<NameTagManager>.IsValid() ? MonoSingletonWithCreate<NameTagManager>.Instance.GetNameTagData(actor.index) : null;
        if (tag != null)
            tag.ActorData = actor;
    }
    #endregion

    #region Create
    public PlayerUnit CreatePlayer<T>(T id, ActorData actor)
    {
        return CreatePlayer(id, actor, false);
    }

    /// <summary>
    /// A player unit for the actor under the id (an existing unit of that id is removed first).
    /// It becomes the avatar when AvatarInfo holds its id.
    /// </summary>
    public PlayerUnit CreatePlayer<T>(T id, ActorData actor, bool async)
    {
        string key = id.ToString();
        Remove(key);

        GameObject go = new GameObject(key);
        go.layer = GameConf.layer_Player;
        go.AddComponent<CharacterController>();
        go.AddComponent<Animator>();
        go.AddComponent<PathFindManager>();
        PlayerUnit unit = go.AddComponent<PlayerUnit>();
        bool isAvatar = AvatarInfo.IsAvatar(key);
        unit.SetAvatar(isAvatar);
        unit.Init(key, actor, async);
        // A new unit stands by first; Ready hands it on by its mode (input, AI or the server).
        unit.AddCtrlStateImmediately(typeof(CharCtrlState_Ready));
        Units[key] = unit;
        if (isAvatar)
            Avatar = unit;
        return unit;
    }

    /// <summary>
    /// A monster placed by the scene itself (a chapter, the tower, a cheat): it appears (CharCtrlState_Spawn).
    /// </summary>
    public MonsterUnit CreateMonster<T>(T id, int templateID)
    {
        MonsterUnit unit = CreateMonster(id, templateID, false);
        unit.AddCtrlState(typeof(CharCtrlState_Spawn));
        return unit;
    }

    /// <summary>
    /// A monster of the Table_MOB row under the id (an empty id gets a serial one). With isCache
    /// the unit is made for the cache and not registered (SetCache keeps it); otherwise a cached
    /// monster of the same row is reused when there is one.
    /// </summary>
    public MonsterUnit CreateMonster<T>(T id, int templateID, bool isCache)
    {
        string key = id != null ? id.ToString() : string.Empty;
        if (string.IsNullOrEmpty(key))
            key = string.Format("Monster{0}", ++SerialID);

        Table_MOB mob = TableManager.Get<Table_MOB>(templateID);
        MonsterUnit unit = null;
        if (!isCache)
        {
            Remove(key);
            unit = Caches.Find(c => c != null && c.MobStatus != null && c.MobStatus.TableInfo == mob);
            if (unit != null)
            {
                Caches.Remove(unit);
                unit.gameObject.name = key;
                unit.gameObject.SetActive(true);
            }
        }
        if (unit == null)
        {
            GameObject go = new GameObject(key);
            go.layer = GameConf.layer_Monster;
            go.AddComponent<CharacterController>();
            go.AddComponent<Animator>();
            go.AddComponent<PathFindManager>();
            unit = go.AddComponent<MonsterUnit>();
        }
        unit.Init(key, mob);
        unit.SetAlive();
        if (!isCache)
            Units[key] = unit;
        return unit;
    }

    public BulletUnit CreateBullet(string id, Table_SKILL_HIT_DATA hitData)
    {
        Remove(id);
        BulletUnit unit = new GameObject(id).AddComponent<BulletUnit>();
        unit.Init(id, hitData);
        Units[id] = unit;
        return unit;
    }

    public CollectionUnit CreateCollectionObject<T>(T id, int tableIndex, Vector3 position, Quaternion rotation, bool isSpawnEffect)
    {
        string key = id.ToString();
        Remove(key);
        CollectionUnit unit = new GameObject(key).AddComponent<CollectionUnit>();
        unit.Init(key, tableIndex);
        unit.SetPosition(position);
        unit.SetRotation(rotation);
        Units[key] = unit;
        return unit;
    }
    #endregion

    #region Find
    public GameUnit FindUnit(string id)
    {
        GameUnit unit;
        if (id != null && Units.TryGetValue(id, out unit) && unit != null)
            return unit;
        return null;
    }

    public GameUnit FindUnit<T>(T id)
    {
        return id != null ? FindUnit(id.ToString()) : null;
    }

    /// <summary>
    /// Units whose type has any of the flags.
    /// </summary>
    public List<GameUnit> GetUnitList(GameUnitType type)
    {
        List<GameUnit> list = new List<GameUnit>();
        foreach (GameUnit unit in Units.Values)
        {
            if (unit != null && (unit.UnitType & type) != 0)
                list.Add(unit);
        }
        return list;
    }

    /// <summary>
    /// The nearest living unit the owner may hit (its EnemyFlags) within range, or null.
    /// </summary>
    public GameUnit GetNearestEnemyUnit(CharUnit owner, float range)
    {
        if (owner == null)
            return null;
        GameUnit nearest = null;
        float best = range;
        foreach (GameUnit unit in Units.Values)
        {
            if (unit == null || unit == owner || unit.IsDied() || (unit.UnitType & owner.EnemyFlags) == 0)
                continue;
            float distance = Vector3.Distance(owner.GetPosition(), unit.GetPosition());
            if (distance <= best)
            {
                best = distance;
                nearest = unit;
            }
        }
        return nearest;
    }

    public void ShowAllUnitHUD(bool show)
    {
        foreach (GameUnit unit in Units.Values)
        {
            if (unit != null && unit.Status != null)
                unit.Status.ShowHUD(show);
        }
    }
    #endregion

    #region Remove
    public void Remove<T>(T id)
    {
        if (id != null)
            Remove(id.ToString());
    }

    public void Remove(string id)
    {
        GameUnit unit;
        if (id == null || !Units.TryGetValue(id, out unit))
            return;
        Units.Remove(id);
        DestroyUnit(unit);
    }

    public void Remove(GameUnit unit)
    {
        if (unit == null)
            return;
        string found = null;
        foreach (var pair in Units)
        {
            if (pair.Value == unit)
            {
                found = pair.Key;
                break;
            }
        }
        if (found != null)
            Units.Remove(found);
        DestroyUnit(unit);
    }

    void DestroyUnit(GameUnit unit)
    {
        if (unit == null)
            return;
        if (unit == Avatar)
            Avatar = null;
        if (unit.Skin != null)
            unit.Skin.DestroySkin(unit);
        Destroy(unit.gameObject);
    }

    public void RemoveAll()
    {
        foreach (GameUnit unit in new List<GameUnit>(Units.Values))
            DestroyUnit(unit);
        Units.Clear();
        Avatar = null;
    }

    /// <summary>
    /// Keeps the monster, inactive and unregistered, for the next CreateMonster of its row.
    /// </summary>
    public void SetCache(GameUnit unit)
    {
        MonsterUnit monster = unit as MonsterUnit;
        if (monster == null)
        {
            Remove(unit);
            return;
        }
        foreach (var pair in Units)
        {
            if (pair.Value == unit)
            {
                Units.Remove(pair.Key);
                break;
            }
        }
        monster.gameObject.SetActive(false);
        if (!Caches.Contains(monster))
            Caches.Add(monster);
    }

    public void RemoveAllCache()
    {
        foreach (MonsterUnit unit in Caches)
        {
            if (unit != null)
                Destroy(unit.gameObject);
        }
        Caches.Clear();
    }
    #endregion
}
