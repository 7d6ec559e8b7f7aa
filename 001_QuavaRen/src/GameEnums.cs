/*
 * Shared enumerations define skill slots, unit, skill and weapon kinds, cost, point and reward
 * currencies, mission conditions, inventory sections, mail routes, stat option codes, product and
 * server types, trigger effects and animation state codes. They hold only values. Several set
 * explicit starting numbers so that each group occupies its own numeric band, which matters
 * wherever these values are stored as integers.
 */
using UnityEngine;

public enum SkillNum
{
	/// <summary>
	/// None is -1, so Attack1 is 0 and OverDrive is 9; Quantity is then 10, equal to the number of
	/// slots from Attack1 to OverDrive.
	/// </summary>
	None = -1,
	Attack1,
	Attack2,
	Attack3,
	Attack4,
	Skill1,
	Skill2,
	Skill3,
	Skill4,
	Survive,
	OverDrive,
	Quantity,
}

public enum SkillStateMode
{
	None,
	PlayerClass,
	Job1,
	Job2,
	ActiveA,
	ActiveB,
}

public enum UnitType
{
	Player,
	Monster,
}

public enum UserSkillType
{
	None,
	BasePassive,
	JobPassive,
	ActiveA,
	ActiveB,
}

public enum WeaponType
{
	None,
	WeaponA,
	WeaponB,
}

public enum eCHANGE_COST_TYPE
{
	NONE,
	GOLD,
	CASH,
	PVP_RP,
}

public enum eCHAPTER_TYPE
{
	NORMAL,
	GHOST,
}

public enum eCONDITON
{
	NONE,
	CHAPTER_CLEAR_COUNT,
	CARD_UPGRADE,
	DAY_MISSION_CLEAR_COUNT,
	CARD_FIRE_GET,
	CARD_WATER_GET,
	CARD_GROUND_GET,
	CARD_WIND_GET,
	BOSS_MONSTER_KILL,
	PLAY_TOWER_OF_CHALLENGE,
	PLAY_PVP_ALL,
	PLAY_PVP_FREINDSHIP,
	PLAY_PVP_1VS1,
	PLAY_PVP_3VS3,
	GUILD_DONATION,
	GUILD_TREE_DONATION,
	CARD_GACHA_GROUP,
	EQUIP_ITEM_GACHA_GROUP,
	ITEM_DISMANTLE,
	ITEM_CRAFT,
	PLAY_RAID,
	ENTER_GAME,
	CARD_ALL_GET,
}

public enum eETC_TYPE
{
	NONE,
	SKILL_UPGRADE,
	CHAPTER_CLEAR_TICKET,
	RAID_TICKET,
	CRAFT_PART,
	CARD_UPGRADE_PART,
	MATERIAL,
}

public enum eEVENT_TYPE
{
	NONE,
	CARD_EXP_EVENT,
	CARD_ENCHANT_ZENY_EVENT,
	ADVENTURE_EXP_EVENT,
	ADVENTURE_ZENY_EVENT,
}

public enum eINVENTORY
{
	/// <summary>
	/// NONE is -1, so the four sections number 0 to 3, from INVEN_ITEM to STORAGE_CARD.
	/// </summary>
	NONE = -1,
	INVEN_ITEM,
	STORAGE_ITEM,
	INVEN_CARD,
	STORAGE_CARD,
}

public enum eMAIL_ROUTE_TYPE
{
	NONE,
	BUY_SHOP,
	ACHIEVEMENT,
	BUY_AUCTION,
	CMS,
	LOGIN_PRESENT,
	EVENT,
	QUEST,
	MISSION,
	CHALLENGE,
	EVENTSTAMP,
	STAMP,
	FRIEND,
	CARD_ALBUM,
	CHAPTER_FIRST_CLEAR,
	PVP_RANK,
	EMBLEM_GUILD_RANK,
	GUILD_STAMP,
	PREMIUM,
	TUTORIAL,
	DISASSEMBLE,
	CRAFT,
	CARD_GACHA,
	ITEM_GACHA,
	PACKAGE,
	PUSH,
	DAILY_PACKAGE,
	COUPON,
	GUILD_TREE,
	EVENTSTAMP_RE,
	RAID_CLEAR,
}

public enum eOPTION_LIST
{
	/// <summary>
	/// Options fall into numeric bands: plain abilities run from 0 to 33, ending at
	/// ability_ground_resist_power_rate, and later groups restart at 50, 100, 200, 300, 380 and
	/// 400, leaving unassigned gaps between the bands.
	/// </summary>
	ability_hp = 0,
	ability_sp,
	ability_attack_power,
	ability_defence_power,
	ability_hit_rate,
	ability_evade_rate,
	ability_hp_regen,
	ability_sp_regen,
	ability_move_speed,
	ability_critical_hit_rate,
	ability_critical_evade_rate,
	ability_stun_resit_rate,
	ability_knockdown_resit_rate,
	ability_pull_resit_rate,
	ability_fire_attack_power,
	ability_water_attack_power,
	ability_wind_attack_power,
	ability_ground_attack_power,
	ability_fire_defence_power,
	ability_water_defence_power,
	ability_wind_defence_power,
	ability_ground_defence_power,
	ability_fire_attack_power_rate,
	ability_water_attack_power_rate,
	ability_wind_attack_power_rate,
	ability_ground_attack_power_rate,
	ability_fire_defence_power_rate,
	ability_water_defence_power_rate,
	ability_wind_defence_power_rate,
	ability_ground_defence_power_rate,
	ability_fire_resist_power_rate,
	ability_water_resist_power_rate,
	ability_wind_resist_power_rate,
	ability_ground_resist_power_rate,
	/// <summary>
	/// Bonus percentages number 50 to 60, ending with bonus_ability_critical_evade_rate_percent.
	/// </summary>
	bonus_ability_hp_percent = 50,
	bonus_ability_sp_percent,
	bonus_ability_attack_power_percent,
	bonus_ability_defence_power_percent,
	bonus_ability_hit_rate_percent,
	bonus_ability_evade_rate_percent,
	bonus_ability_hp_regen_percent,
	bonus_ability_sp_regen_percent,
	bonus_ability_move_speed_percent,
	bonus_ability_critical_hit_rate_percent,
	bonus_ability_critical_evade_rate_percent,
	/// <summary>
	/// Counting on from 100, final_move_speed_percent is 108. The ability_, bonus_ and final_
	/// entries after it share this band, so ability_defence_power_rate is 109 and
	/// final_critical_evade_rate_percent is 125.
	/// </summary>
	final_hp_percent = 100,
	final_sp_percent,
	final_attack_percent,
	final_defence_percent,
	final_hit_rate_percent,
	final_evade_rate_percent,
	final_hp_regen_percent,
	final_sp_regen_percent,
	final_move_speed_percent,
	ability_defence_power_rate,
	bonus_ability_defence_power_rate_percent,
	ability_hit,
	final_hit_percent,
	bonus_ability_hit_percent,
	ability_evade,
	final_evade_percent,
	bonus_ability_evade_percent,
	ability_critical_hit,
	final_critical_hit_percent,
	bonus_ability_critical_hit_percent,
	ability_critical_evade,
	final_critical_evade_percent,
	bonus_ability_critical_evade_percent,
	final_defence_power_rate_percent,
	final_critical_hit_rate_percent,
	final_critical_evade_rate_percent,
	/// <summary>
	/// Each passive_n equals 199 plus n, so passive_43 is 242.
	/// </summary>
	passive_1 = 200,
	passive_2,
	passive_3,
	passive_4,
	passive_5,
	passive_6,
	passive_7,
	passive_8,
	passive_9,
	passive_10,
	passive_11,
	passive_12,
	passive_13,
	passive_14,
	passive_15,
	passive_16,
	passive_17,
	passive_18,
	passive_19,
	passive_20,
	passive_21,
	passive_22,
	passive_23,
	passive_24,
	passive_25,
	passive_26,
	passive_27,
	passive_28,
	passive_29,
	passive_30,
	passive_31,
	passive_32,
	passive_33,
	passive_34,
	passive_35,
	passive_36,
	passive_37,
	passive_38,
	passive_39,
	passive_40,
	passive_41,
	passive_42,
	passive_43,
	/// <summary>
	/// Heal options number 300 to 305, ending at heal_hp_sp_percent.
	/// </summary>
	heal_hp = 300,
	heal_sp,
	heal_hp_sp,
	heal_hp_percent,
	heal_sp_percent,
	heal_hp_sp_percent,
	hide_damage = 380,
	none = 400,
}

public enum ePOINT_TYPE
{
	NONE,
	GOLD,
	CASH,
	ACTION_POINT,
	PVP_KEY,
	PVP_RP,
}

public enum ePRODUCT_TYPE
{
	NONE,
	EQUIP_ITEM,
	CARD_GACHA_ITEM,
	CARD_GACHA_ITEM_GROUP,
	FREE_CARD_GACHA_ITEM,
	POINT_ITEM,
	PACKAGE_ITEM,
	COSTUME,
	ITEM_GACHA,
	ITEM_GACHA_GROUP,
	PREMIUM,
	PREMIUM_CARD_GACHA_ITEM,
	DAILY_PACKAGE,
}

public enum eREWARD_TYPE
{
	NONE,
	GOLD,
	CASH,
	ITEM,
	CARD_GACHA,
	ACTION_POINT,
	ITEM_GACHA,
	RANK_POINT,
}

public enum eSKILL_TYPE
{
	NONE,
	ACTIVE,
	PASSIVE,
	NORMALATTACK,
	TARGET_HIT,
	OVER_DRIVE_SKILL,
}

public enum eServerType
{
	None,
	Entry,
	Lobby,
	Battle,
	Raid,
	PvP,
	Collect,
}

public enum eTRIGGER_FUNCTION_TYPE
{
	NONE,
	STURN,
	POSION,
	MOVE_BLOCK,
}

public enum eTRIGGER_REACTION_TYPE
{
	NONE,
	LIGHT,
	KNOCK_BACK,
	KNOCK_DOWN,
	KNOCK_BACK_MOVE,
	SUPERARMOR_BREAK_KNOCK_BACK,
	SUPERARMOR_BREAK_KNOCK_DOWN,
	PULL,
	SUPERARMOR_BREAK_PULL,
}

public enum estateCode
{
	/// <summary>
	/// State codes are grouped by hundreds: town states 10 to 12, basic states from 100, death from
	/// 200, knockdown from 300, knockdown death from 400, attacks from 500, spawn and phase from
	/// 600, emotes from 700, weapon selection from 800, and DAMAGE_RUN at 1000.
	/// </summary>
	NONE = -1,
	IDLE_TOWN = 10,
	RUN_TOWN,
	FRONTVIEW,
	IDLE = 100,
	RUN,
	DAMAGE,
	STUN,
	PULL,
	VICTORY,
	DEATH_KO,
	DEATH = 200,
	DEATH_LOOP,
	REVIVAL,
	KO = 300,
	KO_LOOP,
	KO_KO,
	KO_DAMAGE,
	STANDUP,
	KO_DEATH = 400,
	KO_DEATH_LOOP,
	KO_DEATH_REVIVAL,
	/// <summary>
	/// ATTACK1 to OVERDRIVE take 501 to 510, in the same order as SkillNum Attack1 to OverDrive,
	/// which are 0 to 9.
	/// </summary>
	ATTACK = 500,
	ATTACK1,
	ATTACK2,
	ATTACK3,
	ATTACK4,
	SKILL1,
	SKILL2,
	SKILL3,
	SKILL4,
	SURVIVE,
	OVERDRIVE,
	SPAWN = 600,
	PHASE,
	PHASE1,
	PHASE2,
	/// <summary>
	/// ANGRY to DEJECTED take 700 to 710. GREETING is set to 177, and HAPPY resumes at 712, so
	/// THINK is 713, SHAME is 714 and no member holds 711.
	/// </summary>
	ANGRY = 700,
	APPLAUSE,
	BYE,
	DANCE,
	KISS,
	LAUGH,
	THX,
	ACTUP,
	ARMS,
	CRY,
	DEJECTED,
	GREETING = 177,
	HAPPY = 712,
	THINK,
	SHAME,
	SELECT_WEAPON_A = 800,
	SELECT_WEAPON_B,
	DAMAGE_RUN = 1000,
}
