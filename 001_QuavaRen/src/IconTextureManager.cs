/*
 * Caches icon textures under a "category-number/file" key. Textures arrive in one of two ways.
 * GetTexture and LoadTexture load synchronously through ResManager. For batches, AddTexture queues
 * keys, LoadAllReserveTexture hands each key to AsyncLoadManager, and OnComplected stores the
 * results. Cur and Total track batch progress, and keys that failed a synchronous load are
 * remembered so they are not retried. Static helpers map class, job and weapon enums to icon
 * names, and goods types to paths in the item category.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class IconTextureManager : MonoSingletonWithCreate<IconTextureManager>
{
    /// <summary>
    /// Total is the size of the last batch. Cur counts entries that were skipped, refused or called
    /// back, so Cur reaching Total means the whole batch has finished.
    /// </summary>
    [HideInInspector]
    public int Total = 0;

    [HideInInspector]
    public int Cur = 0;

    /// <summary>
    /// Keys come from GetDictKey: a category whose enum value is 2 and file "A" give "2/A".
    /// </summary>
    Dictionary<string, Texture2D> TexContainer = new Dictionary<string, Texture2D>();
    /// <summary>
    /// Pending keys. Only keys that are already cached are filtered out, so the same key can be
    /// queued twice.
    /// </summary>
    List<string> ReservationTex = new List<string>();
    /// <summary>
    /// Keys whose synchronous load returned null. LoadTexture and ReqAsyncLoad return early for
    /// them, and DeleteAllTexture does not clear this list.
    /// </summary>
    List<string> NonexistentTex = new List<string>();

    /// <summary>
    /// Drops the cached references when the singleton is destroyed. The pending queue and the
    /// failure list are left as they are.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        DeleteAllTexture();
    }

    string GetDictKey(IconTexCategory type, string filename)
    {
        return string.Format("{0}/{1}", (int)type, filename);
    }

    public void AddTexture(IconTexCategory type, string filename)
    {
        if(type == IconTexCategory.None){ return; }
        if(IsTexture(type, filename)){ return; }
        // Queuing only stores the key; nothing loads until LoadAllReserveTexture runs.
        ReservationTex.Add(GetDictKey(type, filename));
    }

    /// <summary>
    /// Although this is a coroutine, it sends every request in one pass and ends without yielding.
    /// Completion is signalled by Cur reaching Total, not by the coroutine finishing.
    /// </summary>
    public IEnumerator LoadAllReserveTexture()
    {
        Cur = 0;
        Total = ReservationTex.Count;

        int iconType = 0;
        string filename = string.Empty;
        for (int i = 0; i < ReservationTex.Count; i++)
        {
            // The key is split on '/', and only the segment after the first slash is used as the
            // file name. A name containing its own '/' would be cut short, while the backslash
            // paths from GetTexturePath pass through intact.
            iconType = int.Parse(ReservationTex[i].Split('/')[0]);
            filename = ReservationTex[i].Split('/')[1];

            if (IsTexture((IconTexCategory)iconType, filename))
            {
                ++Cur;
                continue;
            }

            if (ReqAsyncLoad((IconTexCategory)iconType, filename) == false)
            {
                ++Cur;
            }
        }
        ReservationTex.Clear();
        yield break;
    }

    /// <summary>
    /// Returns true only when a request was actually sent. False tells the caller to count the
    /// entry itself.
    /// </summary>
    bool ReqAsyncLoad(IconTexCategory type, string filename)
    {
        if (type == IconTexCategory.None)
        {
            return false;
        }

        if (string.IsNullOrEmpty(filename))
        {
            return false;
        }

        if (NonexistentTex.Contains(GetDictKey(type, filename)))
        {
            return false;
        }

        if (IsTexture(type, filename))
        {
            return false;
        }

        string dir = GetIconCategoryPath(type);
        // An unmapped category logs an error here and then falls through to return false.
        if (string.IsNullOrEmpty(dir))
        {
            Debug.LogError(string.Format("Invalid type, {0}, {1}", type, filename));
        }

        if (!string.IsNullOrEmpty(dir))
        {
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance
                    .ReqLoadAsync(dir, string.Format("{0}.png", filename), typeof(Texture2D), this, OnComplected, new object[]
                    {
                         type,
                         filename,
                    });
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs for each finished request. A null or non-texture result stores nothing and is not added
    /// to NonexistentTex, but it still advances Cur. The IsTexture check keeps Dictionary.Add from
    /// throwing when the same key was requested twice or was loaded synchronously in the meantime.
    /// </summary>
    private void OnComplected(UnityEngine.Object go, params object[] ps)
    {
        var texture = go as UnityEngine.Texture2D;
        if (texture != null)
        {
            IconTexCategory type = (IconTexCategory)(int)ps[0];
            string filename = (string)ps[1];

            if ( IsTexture(type, filename) == false )
            {
                texture.wrapMode = TextureWrapMode.Clamp;
                texture.filterMode = FilterMode.Bilinear;
                texture.anisoLevel = 1;

                TexContainer.Add(GetDictKey(type, filename), texture);
            }
        }
        ++Cur;
    }

    string GetIconCategoryPath(IconTexCategory type)
    {
        if (type == IconTexCategory.Item)
        {
            return "ItemIcon";
        }
        else if (type == IconTexCategory.Mob)
        {
            return "MobIcon";
        }
        else if (type == IconTexCategory.Npc)
        {
            return "NpcIcon";
        }
        else if (type == IconTexCategory.Job)
        {
            return "JobIcon";
        }
        return string.Empty;
    }

    
    public void LoadTexture(IconTexCategory type, string filename)
    {
        if (type == IconTexCategory.None)
        {
            return;
        }

        if (string.IsNullOrEmpty(filename))
        {
            return;
        }

        if (NonexistentTex.Contains(GetDictKey(type, filename)))
            return;

        if (IsTexture(type, filename))
            return;

        string dir = GetIconCategoryPath(type);
            
        Texture2D texture = ResManager.Load<Texture2D>("Image", string.Format("{0}/{1}.png", dir, filename), false, true);
        if (texture == null)
        {
            NonexistentTex.Add(GetDictKey(type, filename));
            Debug.Log("Fail IconTexture Loading!! type : " + type + "   file : " + filename, GameLogType.ResManager);
            return;
        }

        texture.wrapMode = TextureWrapMode.Clamp;
        texture.filterMode = FilterMode.Bilinear;
        texture.anisoLevel = 1;

        TexContainer.Add(GetDictKey(type, filename), texture);
    }

    public bool IsTexture(IconTexCategory type, string filename)
    {
        return TexContainer.ContainsKey(GetDictKey(type, filename));
    }

    /// <summary>
    /// Removes only the cache entry; the Texture2D itself is not destroyed here, and a later
    /// GetTexture reloads it.
    /// </summary>
    public void DeleteTexture(IconTexCategory type, string filename)
    {
        if (IsTexture(type, filename))
            TexContainer.Remove(GetDictKey(type, filename));
    }

    public void DeleteAllTexture()
    {
        TexContainer.Clear();
    }

    /// <summary>
    /// Lazy accessor. On a miss it tries one synchronous load, and it returns null if that fails,
    /// including for keys already known to be missing.
    /// </summary>
    public Texture2D GetTexture(IconTexCategory type, string filename)
    {
        if(type == IconTexCategory.None){ return null; }
        
        if (!IsTexture(type, filename))
            LoadTexture(type, filename);
        if (IsTexture(type, filename))
            return TexContainer[GetDictKey(type, filename)];
        return null;
    }

    public Texture2D GetTexture(IconTexGoodsType type)
    {
        return GetTexture(IconTexCategory.Item, GetTexturePath(type));
    }

    /// <summary>
    /// Goods icons live in the item folder and use backslash paths: Gold gives "ETC\GOLD_1", loaded
    /// as ItemIcon/ETC\GOLD_1.png. An unlisted type gives an empty string, which LoadTexture
    /// rejects, so GetTexture returns null for it.
    /// </summary>
    public string GetTexturePath(IconTexGoodsType type)
    {
        if (type == IconTexGoodsType.Gold)
        {
            return "ETC\\GOLD_1";
        }
        else if (type == IconTexGoodsType.Jem)
        {
            return "ETC\\RUBY_1";
        }
        else if (type == IconTexGoodsType.ActionPt)
        {
            return "ETC\\ACTION";
        }
        else if (type == IconTexGoodsType.RankPt)
        {
            return "ETC\\RANK_POINT_001";
        }
        else if (type == IconTexGoodsType.SkillPt)
        {
            return "ETC\\SKILL_POINT";
        }
        else if (type == IconTexGoodsType.SkillStone)
        {
            return "ETC\\SKILL_UPGRADE";
        }
        else if (type == IconTexGoodsType.CardNormal_1)
        {
            return "ETC\\NORMAL_CARD_1";
        }
        else if (type == IconTexGoodsType.CardSpecial_1)
        {
            return "ETC\\SPECIAL_CARD_1";
        }
        else if (type == IconTexGoodsType.CardNormal_11)
        {
            return "ETC\\NORMAL_CARD_11";
        }
        else if (type == IconTexGoodsType.CardSpecial_11)
        {
            return "ETC\\SPECIAL_CARD_11";
        }
        else if (type == IconTexGoodsType.RaidTicket)
        {
            return "ETC\\RAID_TICKET";
        }
        else if (type == IconTexGoodsType.PassTicket)
        {
            return "ETC\\CHAPTER_CLEAR_TICKET";
        }
        return string.Empty;
    }


    /// <summary>
    /// With no job, or a job level of 0 or below, the base class icon is used. Levels 1 and 2 pick
    /// the first-tier and second-tier icons. For example, WARRIOR at level 2 gives
    /// "icon_class_berserker_001", while level 3 or an unlisted enum gives an empty string.
    /// </summary>
    public static string GetJobTextureName(eREQUIREMENT_CLASS cls, eREQUIREMENT_JOB job, int jobLevel)
    {
        if (job == eREQUIREMENT_JOB.NONE || jobLevel <= 0)
        {
            switch (cls)
            {
                case eREQUIREMENT_CLASS.SWORDMAN: return "icon_class_Swordman_001";
                case eREQUIREMENT_CLASS.THIEF: return "icon_class_thief_001";
                case eREQUIREMENT_CLASS.MAGICIAN: return "icon_class_Magician_001";
            }
        }
        else if (jobLevel == 1)
        {
            switch (job)
            {
                case eREQUIREMENT_JOB.KNIGHT : return "icon_class_knight_001";
                case eREQUIREMENT_JOB.WARRIOR: return "icon_class_Warrior_001";
                case eREQUIREMENT_JOB.ASSASSIN: return "icon_class_Assassin_001";
                case eREQUIREMENT_JOB.ROGUE: return "icon_class_Rouge_001";
                case eREQUIREMENT_JOB.WIZARD: return "icon_class_Wizard_001";
                case eREQUIREMENT_JOB.SORCERER: return "icon_class_Sorcerer_001";
            }
        }
        else if (jobLevel == 2)
        {
            switch (job)
            {
                case eREQUIREMENT_JOB.KNIGHT: return "icon_class_lordknight_001";
                case eREQUIREMENT_JOB.WARRIOR: return "icon_class_berserker_001";
                case eREQUIREMENT_JOB.ASSASSIN: return "icon_class_assassincross_001";
                case eREQUIREMENT_JOB.ROGUE: return "icon_class_stalker_001";
                case eREQUIREMENT_JOB.WIZARD: return "icon_class_highwizard_001";
                case eREQUIREMENT_JOB.SORCERER: return "icon_class_professor_001";
            }
        }
        return string.Empty;
    }

    public static string GetWeaponTextureName(eWEAPON_TYPE type)
    {
        switch (type)
        {
            case eWEAPON_TYPE.SWORD_SHIELD: return "SWORDMAN_SWORD_SHIELD";
            case eWEAPON_TYPE.TWO_HANDED_SWORD: return "SWORDMAN_TWO_HANDED_SWORD";
            case eWEAPON_TYPE.CLAW: return "THIEF_CLAW";
            case eWEAPON_TYPE.DAGGER: return "THIEF_DAGGER";
            case eWEAPON_TYPE.STAFF: return "MAGICIAN_STAFF";
            case eWEAPON_TYPE.WAND: return "MAGICIAN_WAND";
        }
        return string.Empty;
    }


    /// <summary>
    /// Uses the VData singleton's player only when VData.IsValid is true; otherwise it returns an
    /// empty string.
    /// </summary>
    public static string GetAvatarJobTextureName()
    {
        if (VData.IsValid())
            return GetActorJobTextureName(VData.Instance.Player);

        return string.Empty;
    }

    public static string GetActorJobTextureName(ActorData data)
    {
        if (data != null)
        {
            return GetJobTextureName(data.pClass, data.Job, data.JobLevel);
        }

        return string.Empty;
    }
}
