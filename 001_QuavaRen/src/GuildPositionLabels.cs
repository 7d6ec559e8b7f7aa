using UnityEngine;
using QuavaRen;

//--------------------------------------------------------------------------------
// GuildPositionLabels
//
// 길드 등급 이름 라벨
//--------------------------------------------------------------------------------
[System.Serializable]
public class GuildPositionLabels
{
	public UILabel		LblMaster;
	public UILabel		LblSubMaster;
	public UILabel		LblElite;
	public UILabel		LblHard;
	public UILabel		LblMember;

	/// <summary>
	/// Fills all five labels with the default position names.
	/// </summary>
	public void Init()
	{
		InitMaster();
		InitSubMaster();
		InitElite();
		InitHardMember();
		InitMember();
	}

	/// <summary>
	/// A null setting means defaults; otherwise m_gradeName_1 to m_gradeName_5 map to Master
	/// through Member in that order.
	/// </summary>
	public void Init( CGuildSetting setting )
	{
		if ( setting == null )
			Init();
		else
		{
			InitMaster( setting.m_gradeName_1 );
			InitSubMaster( setting.m_gradeName_2 );
			InitElite( setting.m_gradeName_3 );
			InitHardMember( setting.m_gradeName_4 );
			InitMember( setting.m_gradeName_5 );
		}
	}

	public void InitMaster( string str = null )
	{
		// An unassigned label is skipped, and so is the name for it.
		if ( LblMaster == null )
			return;

		// A null or empty custom name falls back to the default, so the label never shows blank.
		if ( string.IsNullOrEmpty( str ) )
			str = GuildStateManager.GetPositionName( GuildMemberPositionType.Master );
		
		LblMaster.text = str;
	}

	public void InitSubMaster( string str = null )
	{
		if ( LblSubMaster == null )
			return;

		if ( string.IsNullOrEmpty( str ) )
			str = GuildStateManager.GetPositionName( GuildMemberPositionType.SubMaster );
		
		LblSubMaster.text = str;
	}

	public void InitElite( string str = null )
	{
		if ( LblElite== null )
			return;

		if ( string.IsNullOrEmpty( str ) )
			str = GuildStateManager.GetPositionName( GuildMemberPositionType.EliteMember );
		
		LblElite.text = str;
	}

	public void InitHardMember( string str = null )
	{
		if ( LblHard == null )
			return;

		if ( string.IsNullOrEmpty( str ) )
			str = GuildStateManager.GetPositionName( GuildMemberPositionType.HardMember );
		
		LblHard.text = str;
	}

	public void InitMember( string str = null )
	{
		if ( LblMember == null )
			return;

		if ( string.IsNullOrEmpty( str ) )
			str = GuildStateManager.GetPositionName( GuildMemberPositionType.Member );
		
		LblMember.text = str;
	}
}
