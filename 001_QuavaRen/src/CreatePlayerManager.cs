/*
 * Starts asynchronous loads of the assets the character-select screen needs and counts their
 * completion. PreloadEnv requests the select map prefab and its UI panel and sets Total to 2.
 * PreloadPlayers then adds one to Total for each character asset it requests, so it must run after
 * PreloadEnv or its count is reset. Character assets are first gathered as "Prefix:name" strings,
 * taken from the owned hero's equipment or from the class's table defaults. SetCache turns each
 * string into a load category, file name and asset type, and every finished load raises Cur
 * through OnCompletedLoad, so Cur reaching Total marks the preload done.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// 선작에서 에셋을 미리 로딩해 놓습니다. 
/// </summary>
public class CreatePlayerManager : MonoSingletonWithCreate<CreatePlayerManager>
{
    /// <summary>
    /// 로딩해야하는 에셋 총 갯수
    /// </summary>
    public int Total = 0;
    /// <summary>
    /// 로딩이 된 에셋 현재 갯수
    /// </summary>
    public int Cur = 0;

    /// <summary>
    /// 환경(텍스쳐, UI 프리팹등등)을 미리 불러옵니다.
    /// </summary>
    public void PreloadEnv()
    {
        // Resets both counters; 2 matches the two requests issued below.
        Total = 2;
        Cur = 0;
        AsyncLoadManager.Instance.ReqLoadAsync("Map", "MAP_character_select/MAP_character_scene_02.prefab", typeof(GameObject), this, OnCompletedLoad);
        AsyncLoadManager.Instance.ReqLoadAsync("UI", "CreatePlayer/CharacterSelectPanel.prefab", typeof(GameObject), this, OnCompletedLoad);
    }

    /// <summary>
    /// 캐릭터 생성 관련 에셋을 로딩해 놓습니다.
    /// </summary>
    public void PreloadPlayers(eREQUIREMENT_CLASS selectClass)
    {
        //모든 직업은 아니지만 2 단위 (캐릭/애님) 로딩 컨트롤 하지만 텍스쳐는 20여개..
        Stopwatch sw = new Stopwatch();
        sw.Start();

        List<string> loadedList = new List<string>();
        //4. 보유하지 않은 기사, 궁수 등등 디폴트 아바타 와 애님을 선작조작 벡그라운드 대비 요청
        loadedList.AddRange(SetPerClass(selectClass));

        // Every branch of SetCache sets a category, so each entry issues one request and adds one
        // to Total; for example, after PreloadEnv, 9 entries give Total 11.
        foreach (var loadItem in loadedList)
        {
            if (SetCache(loadItem))
            {
                Total++;
            }
        }

        // Measures only building the list and issuing the requests; the loads themselves finish
        // later through OnCompletedLoad.
        Debug.Log(string.Format("CreatePlayer preload time : {0} ms", Utility.ElapsedMiliseconds(sw)), GameLogType.System);
    }

    /// <summary>
    /// 로딩 완료
    /// </summary>
    private void OnCompletedLoad(Object go, params object[] ps)
    {
        // Runs once per finished request and ignores the loaded object, so a null result still
        // counts toward Cur.
        Cur++;
    }
    #region 캐릭터 선택 화면 관련 에셋 로딩
    /// <summary>
    /// 지금 보유하고 있는지 없는지 먼저 체크해서 직업 별로 캐릭터 갱신이 된 상황이면 먼저 캐릭터 그 데이터들로 세팅 해줍니다.
    /// </summary>
    private string[] SetPerClass(eREQUIREMENT_CLASS cls)
    {
        //1. 보유한 클래스인가?
        if (Singleton<VData>.Instance.UserData.IsHasHero(cls))
        {
            // For an owned class, each occupied equipment slot adds its item's path parts and
            // empty slots add nothing; the hero's own controller and avatar names are appended
            // last.
            List<string> itemlist = new List<string>();
            // 보유한 클래스 인덱스 
            ActorData ac = Singleton<VData>.Instance.UserData.getHasHero(cls);
            // 착용무기  
            Equipment w = ac.equipMng.getEquip(eEQUIP_SLOT.WEAPON);
            if (w != null) GetEquipItem(w.getItemInfoSet.index, "Weapon", ref itemlist);

            // 착용방어구 + 아바타 
            Equipment head = ac.equipMng.getEquip(eEQUIP_SLOT.HEAD);
            if (head != null) GetEquipItem(head.getItemInfoSet.index, "Head", ref itemlist);

            Equipment upper = ac.equipMng.getEquip(eEQUIP_SLOT.UPPER);
            if (upper != null) GetEquipItem(upper.getItemInfoSet.index, "Upper", ref itemlist);

            Equipment pants = ac.equipMng.getEquip(eEQUIP_SLOT.PANTS);
            if (pants != null) GetEquipItem(pants.getItemInfoSet.index, "Pants", ref itemlist);

            Equipment glove = ac.equipMng.getEquip(eEQUIP_SLOT.GLOVE);
            if (glove != null) GetEquipItem(glove.getItemInfoSet.index, "Glove", ref itemlist);

            Equipment boots = ac.equipMng.getEquip(eEQUIP_SLOT.BOOTS);
            if (boots != null) GetEquipItem(boots.getItemInfoSet.index, "Boots", ref itemlist);

            // anicontoller + avatar
            itemlist.Add("AniCtrl:" + ac.aniCtrl);
            itemlist.Add("Avatar:" + ac.avatar);

            return itemlist.ToArray();
        }
        else
        {
            // For a class the user does not own, the list falls back to the starter gear from the
            // race table.
            return GetDefaultItem(cls);
        }
    }

    /// <summary>
    /// Turns one "Prefix:name" entry into a load request: the prefix picks the category and asset
    /// type, and the name gets the matching file extension.
    /// </summary>
    private bool SetCache(string path)
    {
        string category = string.Empty;
        string strname = string.Empty;

        // Only ss[0] and ss[1] are read, so the entry must contain a ':'; every builder in this
        // class adds one.
        string[] ss = path.Split(':');
        System.Type type = typeof(GameObject);
        // Prefixes are matched by substring, and Head, Upper, Pants, Glove and Boots all fall to
        // Player. For example, "AniCtrl:abc" becomes Animator, "abc.controller" as Object, while
        // "Head:abc" becomes Player, "abc.prefab" as GameObject.
        if (ss[0].Contains("AniCtrl"))
        {
            category = "Animator";
            strname = ss[1] + ".controller";
            // An animator controller is not a GameObject, so it is requested as a plain Object.
            type = typeof(Object);
        }
        else if (ss[0].Contains("Weapon"))
        {
            category = "Weapon";
            strname = ss[1] + ".prefab";
        }
        else if (ss[0].Contains("Avatar"))
        {
            category = "Avatar";
            strname = ss[1] + ".prefab";
        }
        else
        {
            category = "Player";
            strname = ss[1] + ".prefab";
        }

        if (string.IsNullOrEmpty(category) == false)
        {
            AsyncLoadManager.Instance.ReqLoadAsync(category, strname, type, this, OnCompletedLoad);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 보유하지 않은 기사, 궁수, 레인저, 힐러, 법사, 그의전 디폴트 클래스 아바타를 불러옵니다. 
    /// </summary>
    public static string[] GetDefaultItem(eREQUIREMENT_CLASS cls)
    {
        List<string> itemlist = new List<string>();
        // The race row is looked up by the class's enum value.
        Table_PC_RACE race = TableManager.Get<Table_PC_RACE>((int)cls);

        // 장비에 등록된 - 슬롯+항목형태
        int wp = race.make_Pc_Weapon_Item.index;
        GetEquipItem(wp, "Weapon", ref itemlist);

        // wp is reassigned here, so the second weapon, not the first, decides the controller
        // suffix below.
        wp = race.make_Pc_Weapon_1_Item.index;
        GetEquipItem(wp, "Weapon", ref itemlist);

        GetEquipItem(race.make_Pc_Armor_Head_Item.index, "Head", ref itemlist);
        GetEquipItem(race.make_Pc_Armor_Upper_Item.index, "Upper", ref itemlist);
        GetEquipItem(race.make_Pc_Armor_Pants_Item.index, "Pants", ref itemlist);
        GetEquipItem(race.make_Pc_Armor_Glove_Item.index, "Glove", ref itemlist);
        GetEquipItem(race.make_Pc_Armor_Boots_Item.index, "Boots", ref itemlist);

        // ITEM_INFO 무기에 따라 AniCtrller와 avatar 분리
        Table_ITEM_INFO info = TableManager.Get<Table_ITEM_INFO>(wp);

        string avatar = race.avatar_Name;

        string ctrl = race.anicontroller_Name;
        // With controller name "abc", a match on a_Weapon_Type gives "abc_Weapon_A", a match on b
        // gives "abc_Weapon_B", and neither gives "abc_Town"; A is checked first when both match.
        bool isWeaponA = (race.a_Weapon_Type == info.weapon_Type);
        bool isWeaponB = (race.b_Weapon_Type == info.weapon_Type);

        if (isWeaponA)
        {
            ctrl += "_Weapon_A";
        }
        else if (isWeaponB)
        {
            ctrl += "_Weapon_B";
        }
        else
        {
            ctrl += "_Town";
        }

        itemlist.Add("AniCtrl:" + ctrl);
        itemlist.Add("Avatar:" + avatar);

        return itemlist.ToArray();

    }

    /// <summary>
    /// Looks up the item's table row and asks a new PlayerStatus for its asset path parts; one item
    /// can yield several parts, each added as "prefix:part".
    /// </summary>
    static void GetEquipItem(int index, string prefix, ref List<string> output)
    {
        Table_ITEM_INFO tinfo = TableManager.Get<Table_ITEM_INFO>(index);
        PlayerStatus playerStatus = new PlayerStatus();
        string[] ss = playerStatus.GetPathParts(tinfo);

        foreach (var item in ss)
        {
            output.Add(prefix + ":" + item);
        }
    }
    #endregion 캐릭터 선택 화면 관련 에셋 로딩
}
