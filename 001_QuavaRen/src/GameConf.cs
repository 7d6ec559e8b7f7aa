/// <summary>
/// 튜닝용 상수 클래스
/// </summary>
using UnityEngine;


/// <summary>
/// The URL fields below are static rather than const. Their values are read from
/// ApplicationManager's BuildInfo once, when GameConf's static fields are initialized. BuildInfo
/// must therefore be ready by then, and later changes to it are not picked up.
/// </summary>
public class GameConf
{
    // Patch
    public const string PatchFileName_Android = "PathInfo_Android.json";
    public const string PatchFileName_iOS = "PathInfo_iOS.json";
    public const float BundleWaitTime = 30.0f;

    // AssetBundle URL
    public static string PatchDownURL = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.PatchDownURL;

    // FrontServer URL
    public static string FrontWebServerURL = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.FrontWebServerURL;

    // 에러 서버 URL
    public static string ErrorPushURL = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.ErrorPushURL;

    public const string CafeURL = "https://community.example/game-page/";

    /// <summary>
    /// These are feature switches. As consts, their values are compiled into every use, so changing
    /// one takes a rebuild.
    /// </summary>
    public const bool IsOpenPvP = true;
    public const bool IsOpenCollect = false;

    public const bool IsAutoBattle = true;
    public const bool IsHideAdvancedJob = false;
    public const float HeroScale = 0.85f;
    /// <summary>
    /// This is the only mutable numeric setting here, and it stays 0 until some code assigns it.
    /// </summary>
    public static float ScreenResizing;


    public const string OpenSceneName = "OpeningScene";
    public const string TitleSceneName = "TitleScene";
    public const string CharacterCreateSceneName = "CharacterCreateScene";
    public const string TownSceneName = "TownScene";
    public const string DungeonSceneName = "DungeonScene";

    /// <summary>
    /// These are Unity layer indices in the range 0–31, with user layers starting at 8. For a mask,
    /// use 1 &lt;&lt; layer: layer_Ground gives 1 &lt;&lt; 8 = 256.
    /// </summary>
    public const int layer_Default = 0;

    public const int layer_Ground = 8;
    public const int layer_Obstacle = 9;
    public const int layer_Wall = 10;
    public const int layer_Map = 11;

    public const int layer_Player = 12;
    public const int layer_Monster = 13;

    public const int layer_SkillCollider = 14;
    public const int layer_SectorCollider = 17;
    public const int layer_Death = 18;
    public const int layer_Actor = 19;
    public const int layer_Evade = 20;

    public const int layer_RaidUnit = 22;

    /// <summary>
    /// The three NGUI layers are 15, 16 and 21, interleaved with gameplay layers rather than
    /// forming one contiguous block.
    /// </summary>
    public const int layer_Ngui1 = 15;
    public const int layer_Ngui2 = 16;
    public const int layer_Ngui3 = 21;

    public const int layer_MapAlpha = 24;
    public const int layer_MapAlphaWall = 25;

    public const string PIVOT_LEFTHAND = "FX_Weapon_Left";
    public const string PIVOT_RIGHTHAND = "FX_Weapon_Right";
    public const string PIVOT_HEAD = "FX_Head";
    public const string PIVOT_NAMEDHEAD = "Bip001 Head";
    public const string PIVOT_PELVIS = "Bip001 Pelvis";
    public const string PIVOT_ROOT = "FX_Root";
    public const string PIVOT_WEAPONCARD = "Fx_Weapon_Card";

    /// <summary>
    /// Unity Color channels run from 0 to 1, and this constructor sets alpha to 1. For example,
    /// 0.83f red is about 212 on a 0–255 scale.
    /// </summary>
    public static Color ColorDrop = new Color(0.83f, 0.21f, 0.20f);
    public static Color ColorGood = new Color(0.1f, 0.74f, 0.09f);
    public static Color ColorDeactive = new Color(0.58f, 0.58f, 0.58f);

    /// <summary>
    /// Folder prefixes end in '/', so a name is appended directly: PATH_HAIR + "H01" gives
    /// "Prefabs/Player/Hair/H01".
    /// </summary>
    public const string PATH_PREFAB = "Prefabs/";
    public const string PATH_PLAYER = "Prefabs/Player/";
    public const string PATH_WEAPON = "Prefabs/Weapon/";
    public const string PATH_EFFECT = "Prefabs/Effect/";

    public const string PATH_MAPDOOR = "Prefabs/Map/MAP_Door/";

    public const string PATH_CHEST = "Prefabs/Player/Chest/";
    public const string PATH_FACE = "Prefabs/Player/Face/";
    public const string PATH_FOOT = "Prefabs/Player/Foot/";
    public const string PATH_HAIR = "Prefabs/Player/Hair/";
    public const string PATH_HAND = "Prefabs/Player/Hand/";
    public const string PATH_HEAD = "Prefabs/Player/Head/";
    public const string PATH_LEG = "Prefabs/Player/Leg/";

    public const string PATH_SWORD = "Prefabs/Weapon/Sword/";

    /// <summary>
    /// The dungeon uses a wider view than the town, 45 versus 35.
    /// </summary>
    public const float DungeonFOV = 45f;
    public const float TownFOV = 35f;

    public const float CameraDelayFlowSpeed = 2f;

    /// <summary>
    /// The reference resolution is 1280×720, a 16:9 aspect ratio.
    /// </summary>
    public const int ScreenWidth = 1280;
    public const int ScreenHeight = 720;

    public const int DefaultFrame = 30;
    public const int FPS = 60;
    public const int Tic = 300;
    public const float AniBlendTime = 0.01f;
    public const float GlobalCoolTime = 0.4f;
    public const float PlayerReactionTime = 1f;
    public const float DamageWaitTime = 0.02f;
    public const float RegenerationTime = 5f;

    public const float SectorColliderHeight = 2f;

    public const float DefaultOutlineThickness = 0.00125f;
    public const float DamageEffectTime = 0.225f;

    public const float MovingHalfAutoTime = 1.5f;
    public const float AttackHalfAutoTime = 0.05f;
    public const float NetWorkMovingHalfAutoTime = 0.1f;

    /// <summary>
    /// Maximum counts of 10 for selling, card selling, card upgrading and extraction.
    /// </summary>
    public const int SellMaxCount = 10;
    public const int SellCardMaxCount = 10;
    public const int UpgradeCardMaxCount = 10;
    public const int ExtractionMaxCount = 10;
}
