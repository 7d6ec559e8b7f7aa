/*
 * Declares plain row classes for game data tables; each holds public fields only, with no methods.
 * Most derive from TableData and carry an int index plus a string code_Name. Fields that point at
 * other rows are Table_Code values, which pair a table name with an index instead of holding the
 * row itself. The skip time, hit data group and camera shake classes do not derive from TableData
 * and hold only values. BinaryTableHeader describes one table by name and two ints, and
 * BinaryTablesFileHeader collects those headers in a list.
 */
using UnityEngine;
using System.Collections.Generic;

public class Table_PUSH : TableData
{
	public int index;
	public string code_Name;
	public ePUSH_TYPE push_Type;
	/// <summary>
	/// The name and description are not stored as text here; each is a Table_Code, so the text is
	/// reached by looking up the named table at the given index.
	/// </summary>
	public Table_Code name_String;
	public Table_Code description_String;
}

public class Table_PVP_RANK_REWARD : TableData
{
	public int index;
	public string code_Name;
	public Table_Code reward_Desc;
	public int pvp_Rank;
	/// <summary>
	/// Rewards come in two numbered slots, each spread over three fields (type, Table_Code, count)
	/// that share the same suffix and are read together.
	/// </summary>
	public eREWARD_TYPE reward_Type_1;
	public Table_Code reward_Codename_1;
	public int reward_Count_1;
	public eREWARD_TYPE reward_Type_2;
	public Table_Code reward_Codename_2;
	public int reward_Count_2;
}

public class Table_QUEST : TableData
{
	public int index;
	public string code_Name;
	public Table_Code quest_Epsiode;
	public Table_Code quest_Title;
	public Table_Code quest_Description1;
	public Table_Code quest_Description2;
	public eQUEST_CONDITON quest_Conditon;
	public Table_Code quest_Condition_Episode_Codename;
	public Table_Code quest_Condition_Chapter_Codename;
	public int quest_Condition_Count;
	public Table_Code quest_Dialog;
	public eREWARD_TYPE reward_Type;
	public Table_Code reward_Codename;
	public int reward_Count;
	public Table_Code quest_Chapter;
	public Table_Code quest_Character;
	/// <summary>
	/// Vector2 is Unity's two-float struct, so this position is held by value and is never null,
	/// unlike the Table_Code fields around it.
	/// </summary>
	public Vector2 quest_Character_Position;
	public Table_Code quest_Dialog_Chapter;
	public string icon_Name;
	public Table_Code complete_Quest_Dialog;
	public Table_Code complete_Quest_Dialog_Plural_Count;
}

public class Table_QUEST_DIALOG : TableData
{
	public int index;
	public string code_Name;
	/// <summary>
	/// These are Table_Code references to other rows, so moving from one dialog row to another goes
	/// through a lookup by table and index.
	/// </summary>
	public Table_Code prev_Codename;
	public Table_Code next_Codename;
	public Table_Code dialog;
	public eDIALOG_TALKER dialog_Talker;
	public string icon_Name1;
	public eICON_ACTION_TYPE1 icon_Action_Type1;
	public string icon_Name2;
	public eICON_ACTION_TYPE2 icon_Action_Type2;
	public Table_Code position1_Name;
	public Table_Code position2_Name;
}

public class Table_QUEST_STRING : TableData
{
	public int index;
	public string code_Name;
	public string text;
}

public class Table_RAID_GROUP : TableData
{
	public int index;
	public string code_Name;
	public Table_Code raid_Name;
	public Table_Code raid_Normal_Data;
	public Table_Code raid_Hard_Data;
	public Table_Code raid_Expert_Data;
}

public class Table_SKILL_SKIP_TIME
{
	/// <summary>
	/// Both bounds are stored as plain ints; the class does not derive from TableData and has no
	/// index or code_Name of its own.
	/// </summary>
	public int skip_Time_Start;
	public int skip_Time_End;
}

public class Table_SKILL_HIT_DATA_GROUP
{
	public int hit_Data_Make_Time;
	public Table_Code hit_Data_Codename;
}

public class Table_SKILL_GROUP : TableData
{
	public int index;
	public string code_Name;
	/// <summary>
	/// The list has no initializer, so it stays null until assigned; each element is a reference to
	/// another row.
	/// </summary>
	public List<Table_Code> skill_Group;
}

public class Table_CAMARA_SHAKE
{
	public int skll_Camara_Shake_Start_Time;
	public int skll_Camara_Shake_End_Time;
	public int skll_Camara_Shake_Value;
}

public class Table_SKILL_STRING : TableData
{
	public int index;
	public string code_Name;
	public string text;
}

public class Table_SOUND_INFO : TableData
{
	public int index;
	public string code_Name;
	public string path;
	public bool loop_Bool;
	public int gain;
	public int sound_Group_1;
	public int sound_Group_2;
	public int sound_Group_3;
}

public class Table_STAMP : TableData
{
	public int index;
	public string code_Name;
	/// <summary>
	/// The day is kept as a string, so any numeric comparison needs parsing first.
	/// </summary>
	public string stamp_Day;
	public Table_Code stamp_Description;
	public eREWARD_TYPE reward_Type;
	public Table_Code reward_Codename;
	public int reward_Count;
}

public class Table_TEXT_BAN : TableData
{
	public int index;
	public string code_Name;
	public string ban_Word;
}

public class Table_TOWER_OF_CHALLENGE : TableData
{
	public int index;
	public string code_Name;
	public Table_Code tittle_Name;
	public string image_Type;
	public Table_Code level_Name;
	public Table_Code enter_Item_Codename;
	public int enter_Item_Num;
	public int requirement_Level;
	public int requirement_Max_Level;
	public string stage_Filename;
	public Table_Code spawn_Destroy_Obj;
	/// <summary>
	/// The four collision references are separate numbered fields rather than a list, so their
	/// count is fixed at four.
	/// </summary>
	public Table_Code tower_Of_Challenge_Pc_Collision1;
	public Table_Code tower_Of_Challenge_Pc_Collision2;
	public Table_Code tower_Of_Challenge_Pc_Collision3;
	public Table_Code tower_Of_Challenge_Pc_Collision4;
	/// <summary>
	/// Like skill_Group, this list is null until assigned.
	/// </summary>
	public List<Table_Code> stage_List;
}

public class Table_TOWER_OF_CHALLENGE_PC_COLLISION : TableData
{
	public int index;
	public string code_Name;
	/// <summary>
	/// Position, scale and rotation are stored as Vector3 values directly in the row rather than as
	/// references.
	/// </summary>
	public Vector3 end_Box_Pos;
	public Vector3 end_Box_Scale;
	public Vector3 end_Box_Rotation;
	public Table_Code end_Box_Fx_1_Name;
	public Vector3 fx_1_Pos;
	public Vector3 fx_1_Rotation;
}

public class Table_TOWER_OF_CHALLENGE_STAGE : TableData
{
	public int index;
	public string code_Name;
	public int stage_Number;
	public Table_Code mob_Icon;
	public int stage_Recommend_Attack;
	public int stage_Recommend_Defence;
	public eELEMENT stage_Recommend_Elemental_Type;
	public int stage_Recommend_Elemental_Attack;
	public eELEMENT stage_Recommend_Defence_Elemental_Type;
	public int stage_Recommend_Elemental_Defence;
	public int stage_Start_Sec;
	public eREWARD_TYPE reward_Type;
	public Table_Code reward_Codename;
	public int reward_Count;
	public int stage_Reward_Hp_Regen;
	public Table_Code stage_Bg_Sound;
	public eCLEAR_TYPE clear_Type;
	public Table_Code clear_Mob_Codename;
	public List<Table_Code> spawn_Group;
}

public class Table_TUTORIAL : TableData
{
	public int index;
	public string code_Name;
	public eTUTORIAL_TYPE tutorial_Type;
	public eTUTORIAL_CONDITON_TYPE tutorial_Conditon_Type;
	public Table_Code tutorial_Conditon_Codename;
	public int tutorial_Conditon_Count;
	public eREWARD_TYPE inven_Reward_Type;
	public Table_Code inven_Reward_Codename;
	public int inven_Reward_Count;
	public Table_Code tutorial_Dialog;
	public eREWARD_TYPE reward_Type;
	public Table_Code reward_Codename;
	public int reward_Count;
}

public class Table_UI_STRING : TableData
{
	public int index;
	public string code_Name;
	public string text;
}

public class Table_WEAPON_CARD_EQUIP_EFFECT : TableData
{
	public int index;
	public string code_Name;
	/// <summary>
	/// Six grades each get two references, a plain one and an _L variant, giving twelve fields that
	/// are kept in matching pairs.
	/// </summary>
	public Table_Code b_Grade_Effect;
	public Table_Code b_Grade_Effect_L;
	public Table_Code a_Grade_Effect;
	public Table_Code a_Grade_Effect_L;
	public Table_Code aa_Grade_Effect;
	public Table_Code aa_Grade_Effect_L;
	public Table_Code s_Grade_Effect;
	public Table_Code s_Grade_Effect_L;
	public Table_Code ss_Grade_Effect;
	public Table_Code ss_Grade_Effect_L;
	public Table_Code r_Grade_Effect;
	public Table_Code r_Grade_Effect_L;
}

/// <summary>
/// Refers to a row by table name and index; being a class, any field of this type is null until
/// set, whereas the Vector2 and Vector3 fields are structs and always hold a value.
/// </summary>
public class Table_Code
{
	public string table;
	public int index;
}

public class BinaryTableHeader
{
	/// <summary>
	/// Pairs a table name with two int values, DataCount and DataSize.
	/// </summary>
	public string DataName;
	public int DataCount;
	public int DataSize;
};

public class BinaryTablesFileHeader
{
	/// <summary>
	/// Starts as an empty list, so headers can be added as soon as the object is created; the
	/// entries keep the order in which they are added.
	/// </summary>
	public List<BinaryTableHeader> HeaderList = new List<BinaryTableHeader>();
}
