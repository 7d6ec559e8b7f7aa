/*
 * Declares the enums used while the game runs: animation event keys, unit, dungeon and log kinds,
 * icon, UI, friend, guild and card categories. Many members take implicit values counted from 0 in
 * declaration order, so inserting or reordering a member shifts every later value. Enums marked
 * with FlagsAttribute, and GameLogType, give each member its own bit, so values combine with | and
 * are tested with &. Where members pin explicit numbers, the number itself is part of the
 * contract, not just the name.
 */
using UnityEngine;

// 게임 진행중에 쓰는 Enum만.

#region
public enum AnimEvent
{
    /// <summary>
    /// With none at -1, onEnter becomes 0 and each later event counts up by one from there, so an
    /// uninitialized AnimEvent field reads as onEnter, not none.
    /// </summary>
    none = -1,

    /// <summary>
    /// onEnter, onEnd, onCollisionStart, onCollisionEnd는 무조건 표준으로 모든 애니메이션에 넣어 줄 것.
    /// </summary>
    onEnter,
    onEnd,
    onSqAttackStart,
    onSqAttackEnd,
    onCtrlLockStart,
    onCtrlLockEnd,
    onSuperArmorStart,
    onSuperArmorEnd,
    onCamaraShakeStart,
    onCamaraShakeEnd,
    onSkillMoveStart,
    onSkillMoveEnd,
    onHit,
    onFx,
    onSound,
    onNotCollisionStart,
    onNotCollisionEnd,
    onInvisibleStart,
    onInvisibleEnd,
    onSlowStart,
    onSlowEnd,
    onSlowSound,
    onBlackOutStart,
    onBlackOutEnd
};

public enum BuffPositionType
{
    Player,
    Boss,
    LeftTopPlayer1,
    LeftTopPlayer2,
    LeftTopPlayer3
}

public enum CameraTagerState
{
    Player,
    BossSpawn,
    BossDeath,
}

public enum CameraZoomType
{
    Origin,
    In,
    Out,
}

public enum DefeatType
{
    Revive,
    ReviveWithTimer,
    ReviveWithWait,
    FailedRaid,
    FailedChallengeTower,
}

public enum CutsceneType
{
    None,
    Anim,
    Talk,
    RewardTalk,
    TutorialTalk,
    TutorialFocus
}
    
public enum DungeonType
{
    None,
    Scenario,
    Raid,
    ChallengeTower,
    PvP,
    Collect
};    

public enum FloatingType
{
    None,
    Critical,
    HPRecovery,
    StunEvade,        
    ElementFire,
    ElementWater,
    ElementGround,
    ElementWind
}

[System.FlagsAttribute]
public enum GameUnitType
{
    /// <summary>
    /// Each unit kind owns one bit, so a mask such as Monster | Boss (0x0006) matches either kind
    /// when tested with &amp;.
    /// </summary>
    None = 0,
    Player = 0x0001,
    Monster = 0x0002,
    Boss = 0x0004,
    EnemyPlayer = 0x0008,
    AllyPlayer = 0x0010,
    Env = 0x0020,
    DropItem = 0x0040,
    Bullet = 0x0080,
    CollectionObj = 0x0100,
    /// <summary>
    /// All sets the low 16 bits, which covers every flag declared above; the highest is
    /// CollectionObj at 0x0100.
    /// </summary>
    All = 0xffff
}

/// <summary>
/// NetLog with GameLog. GameLogManager 전용 enum.
/// </summary>
public enum GameLogType : ulong
{
    None            = 0x00,
    System          = 0x01,
    LoadTable       = 0x02,
    LoadMap         = 0x04,
    LoadAtlas       = 0x08,
    LoadPath        = 0x10,
    LoadCache       = 0x20,
    InitMgr         = 0x40,
    /// <summary>
    /// Built with + rather than |, which gives the same value only because the summed flags share
    /// no bits; adding a flag that overlaps would carry into another bit. System and LoadCache are
    /// not part of Init.
    /// </summary>
    Init            = LoadTable + LoadMap + LoadAtlas + LoadPath + InitMgr,             //0x5E

    NetSend         = 0x0400,
    NetRecv         = 0x0800,
    NetPing         = 0x1000,
    NetSystem       = 0x2000,
    NetMoving       = 0x4000,
    NetCheckRecv    = 0x8000,
    /// <summary>
    /// Only NetSend, NetRecv and NetSystem are grouped here; NetPing, NetMoving and NetCheckRecv
    /// are not part of Network.
    /// </summary>
    Network         = NetSend + NetRecv + NetSystem,                    //0x2C00

    GameState       = 0x100000,
    UIState         = 0x200000,
    CharState       = 0x400000,
    UIStateLooping  = 0x800000,

    Passive         = 0x40000000,
    Ability         = 0x80000000,
    /// <summary>
    /// From here on the values exceed 32 bits (0x100000000 is bit 32), which is why the enum is
    /// based on ulong.
    /// </summary>
    Fomula          = 0x100000000,
    Fomula2         = 0x200000000,
    Buff            = 0x400000000,

    Raid            = 0x10000000000,
    PvP             = 0x20000000000,
    Collect         = 0x40000000000,
    IAB             = 0x80000000000,

    Invincible      = 0x200000000000000,

    UIString        = 0x400000000000000,
    EventMessage    = 0x800000000000000,
    Animation       = 0x1000000000000000,

    UnitManager     = 0x2000000000000000,
    ResManager      = 0x4000000000000000,

    /// <summary>
    /// Webview sets the top bit of the 64-bit value, which fits only because the base type is
    /// unsigned.
    /// </summary>
    Webview         = 0x8000000000000000,
};

public enum IconBackgroundType
{
    None,
    Item,
    ItemSet,
    Etc,
    Empty
}

public enum IconTexCategory
{
    None,
    Item,
    Mob,
    Npc,
    Job
}

public enum IconTexGoodsType
{
    None,
    Gold,
    Jem,
    ActionPt,
    RankPt,
    SkillPt,
    SkillStone,
    CardNormal_1,       // 무조건 1연차
    CardSpecial_1,      // 무조건 1연차
    CardNormal_11,      // 11연차
    CardSpecial_11,     // 11연차
    RaidTicket,
    PassTicket
}

public enum InvenCleanupMode
{
    None,
    ItemSell,
    CardSell,
    ItemExtract
}

public enum LoadingType
{
    None,
    OpeningPatch,           // 타이틀 이전 패치 완료 대기 및 일정 처리 후 타이틀 이동
    TitlePatch,             // 타이틀 내부 패치 완료 대기 및 일정 처리 후 타이틀로 이동
    TitleDataLoad,          // 타이틀 내부 패치 완료 대기 및 테이블 로드 및 서버 로그인 등 일정 처리 후 타운으로 이동
    NormalSceneMove,        // 타운, FieldMap 등 일반적인 로딩바
    PVPSceneMove,           // 애드가 나오는 로딩바
    OnlyBackground,
}

public enum MailTabType
{
    None,
    Goods,
    Items,
}

public enum MinimapElementType
{
    /// <summary>
    /// Being 0, None is also what default(MinimapElementType) yields.
    /// </summary>
    None = 0,       // ObjectActor 에서 사용해야 함으로 바꾸지 마세요 !!
    Ally,
    Enemy,
    Mineral_1,
    Mineral_2,
    Mineral_3,
    Portal
}

[System.FlagsAttribute]
public enum InputLanguageType
{
    /// <summary>
    /// Number starts at 2 and each language takes its own bit, so English | Korean gives 12 and
    /// &amp; tells which kinds are allowed.
    /// </summary>
    None = 0,
    Number = 2,
    English = 4,
    Korean = 8
}

public enum InputDirection
{
    /// <summary>
    /// Values are fixed at 0 to 8, so reordering the members does not change their numbers.
    /// </summary>
    None = 0,
    Left = 1,
    Right = 2,
    Up = 3,
    Down = 4,
    LeftUp = 5,
    LeftDown = 6,
    RightUp = 7,
    RightDown = 8,
}
#endregion

public enum ControlType
{
    Default,
    AutoTarget,
    AutoBattle,
}

public enum UITextScriptGroup
{
    CommonUI,
    ClanUI,
    ClanSkillUI,
    StoreUI,
    BoardUI,
    InvenSortingUI,
}

public enum ChatAppear
{
    None,
    RaidRoom,
    PvPRoom,
    Wisper,
}

public enum PLAYER_CLASS
{
    NONE,
    SWORDMAN,
    THIEF,
    MAGICIAN
}

public enum DamageFontType
{
    MonsterNormal,
    MonsterCritical,
    MonsterElemental,
    PlayerNormal,
    PlayerCritical,
    PlayerElemental,
    SmallType,
};

// Damage Floating 숫자 그림 번호, 기존 DamageFontType에서 Floating 경우들이 추가됨.
public enum DamageFloatingType
{
    Normal,
    Critical,
    ElemantalFire,
    ElemantalWater,
    ElemantalGround,
    ElemantalWind,
    Recovery,
    Stun,
    Dodge,
};

public enum OpenPath
{
    None,
    Right,
    Left,
}

public enum FriendType
{
    None,
    Friend,
    Accept,
    Request,
    Recommend,
    Search,
    Block,
}

public enum FriendExploreOpenType
{
    Model,
    Label,
}

[System.FlagsAttribute]
public enum FriendExploreButtonFlag
{
    /// <summary>
    /// There is no zero member, so an empty mask prints as 0; each of the ten named values has
    /// exactly one bit set.
    /// </summary>
    Information = 0x0001,
    Whisper = 0x0002,
    FriendAccept = 0x0004,
    FriendReject = 0x0008,
    FriendRequest = 0x0010,
    FriendRequestRelease = 0x0020,
    FriendBlock = 0x0040,
    FriendBlockClear = 0x0080,
    BattleRequst = 0x0100,
    GuildInvite = 0x0200,
}

public enum GuildEmblemWeekType
{
    /// <summary>
    /// None at -1 makes Now 0 and Past 1, so the two real weeks keep zero-based numbers.
    /// </summary>
    None = -1,
    Now,
    Past,
}

public enum CardAcquirFlag
{
    /// <summary>
    /// The values are powers of two, so they can be OR'd, e.g. Town | Shop = 5. Without
    /// FlagsAttribute, ToString shows such a combined value as a plain number.
    /// </summary>
    None = 0,
    Town = 1,
    Raid = 2,
    Shop = 4,
}

public enum CardAlbumGradeBoxType
{
    B,
    A,
    AP,
    S,
    SP,
    R,
}

public enum CardAlbumStarBoxType
{
    Star1,
    Star2,
    Star3,
    Star4,
    Star5,
    Star6,
}

public enum CardDescPopupAppear
{
    None,
    Inven,
    FriendInfo,
    Album,
    ChapterInfo,
    RaidEnterPop,
    DungeonResult,
    RollingNotice,
    ExchangeBuy,
    ExchangeSell,
    ExchangeHistory,
}

public enum CardOpenType
{
    Close,
    Open,
}

public enum CommonRewardEffectType
{
    Default,
    FirstChapterClear,
}

public enum ExchangeTabType
{
    Buy,
    Sell,
    History,
}

[System.FlagsAttribute]
public enum GuildInfoType
{
    /// <summary>
    /// Fourteen single-bit button flags from 0x0001 to 0x2000; a set of buttons is one combined
    /// mask, e.g. InfoBtn | CloseBtn = 0x2080.
    /// </summary>
    None = 0,
    CreateBtn = 0x0001,
    InquiryMemberBtn = 0x0002,
    InquiryGuildBtn = 0x0004,
    EditMemberBtn = 0x0008,
    CancelBtn = 0x0010,
    BreakBtn = 0x0020,
    DisbandBtn = 0x0040,
    InfoBtn = 0x0080,
    ReqJoinBtn = 0x0100,
    WaitJoinBtn = 0x0200,
    InvalidJoinBtn = 0x0400,
    EditBtn = 0x0800,
    WorldTreeBtn = 0x1000,
    CloseBtn = 0x2000,
}

[System.FlagsAttribute]
public enum GuildLeftBtnType
{
    /// <summary>
    /// Eleven single-bit flags, so several left-side controls can be named in one mask.
    /// </summary>
    None = 0,
    SortBox = 0x0001,
    InfoBtn = 0x0002,
    DonationBtn = 0x0004,
    EditBtn = 0x0008,
    MemberInfoBtn = 0x0010,
    ReqListBtn = 0x0020,
    CurBtn = 0x0040,
    LastBtn = 0x0080,
    Reflash = 0x0100,
    Search = 0x0200,
    WorldTree = 0x0400,
}

[System.FlagsAttribute]
public enum GuildLeftListType
{
    /// <summary>
    /// Each list kind has its own bit, up to Board at 0x0100.
    /// </summary>
    None = 0,
    FindGuildList = 0x0001,
    MemberList = 0x0002,
    ReqJoinList = 0x0004,
    WaitJoinList = 0x0008,
    BidEmblemGuildList = 0x0010,
    BidEmblemGuildMemberList = 0x0020,
    BidEmblemRewardList = 0x0040,
    DonationRoot = 0x0080,
    Board = 0x0100,
}

public enum GuildMemberPositionType
{
    /// <summary>
    /// Values run from 5 down to 1 in declaration order, so no member is 0 and
    /// default(GuildMemberPositionType) matches no named position.
    /// </summary>
    Master = 5,
    SubMaster = 4,
    EliteMember = 3,
    HardMember = 2,
    Member = 1,
}

public enum GuildRightFrameType
{
    None,
    Info,
    EmblemCur,
    EmblemLast,
}

public enum GuildSortBoxType
{
    None,
    Recent,
    AccGold,
    CurGold,
    Level,
    Position,
}

public enum GuildTabType
{
    Info,
    Search,
    Emblem,
    Battle,
}

public enum InAppBillingType
{
    Editor,
    Google,
    Apple,
    OneStore,
    TStore,
}

public enum InvitePosition
{
    None,
    Raid,
    PvP,
}

public enum ItemDescPopupAppear
{
    None,
    Inven,
    FriendInfo,
    ChapterInfo,
    DungeonResult,
    RaidEnterPop,
    BattlePass,
    BuyGachaItem,
    ItemCraft,
    AdvancedJobPopup,
    ExchangeBuy,
    ExchangeSell,
    ExchangeHistory,
}

public enum LevelUpStatType
{
    ATK,
    DEF,
    HP,
    SP,
    /// <summary>
    /// Size equals 4, the number of stats declared before it.
    /// </summary>
    Size,
}

public enum LoadTableGroup
{
    FirstGroup,
    SecondGroup,
    All,
}

public enum MissionTabType
{
    None,
    Day,
    Week,
    Event,
}
