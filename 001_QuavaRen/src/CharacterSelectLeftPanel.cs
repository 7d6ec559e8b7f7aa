/*
 * Fills the character-select side panel for one preview unit and responds to clicks on its class,
 * weapon and skill buttons. Init reads the unit's actor data and race table row, then fills class
 * names, class icons, weapon labels and skill info, and highlights the unit's class. Weapon clicks
 * change the equipped preview weapon, refresh the skill icons and re-run the current skill
 * selection, so the skill text always matches the weapon. Skill clicks can also start an attack
 * animation on the unit. Class clicks are only forwarded to UIStateManager as a "SelectClass"
 * event, and only for classes whose race row allows creation.
 */
using UnityEngine;

public class CharacterSelectLeftPanel : MonoBehaviour 
{
	/// <summary>
	/// Every per-class array here is indexed 0 for MAGICIAN, 1 for SWORDMAN and 2 for THIEF,
	/// matching SetClassName, SetClassIcon and SelectClass; each needs at least three entries.
	/// </summary>
	public UILabel[] Lb_ClassName;			// 클래스명
	public UILabel[] Lb_ClassNameShadow;	// 클래스명 그림자
	public UILabel[] Lb_CharacterName;		// 캐릭터명(없으면 '사용안함')

	public UITexture[] Tex_ClassIcon;		// 클래스 대표 아이콘

	/// <summary>
	/// The selected class keeps Color.white and the others are tinted to 0.37 grey by SelectClass.
	/// </summary>
	public UITexture[] Tex_Class;			// 클래스 그림
	public UITexture[] Tex_SelectOn;		// 클래스 선택 그림

	public UILabel Lb_ActiveSkill;			// 액티브스킬 텍스트
	public UILabel Lb_Weapon1;				// 무기1
	public UILabel Lb_Weapon2;				// 무기2

	public UILabel Lb_SkillName;			// 스킬명
	public UILabel Lb_SkillDesc;			// 스킬설명

	public UISprite Spr_Weapon1BG;			// 무기1 배경
	public UISprite Spr_Weapon1Off;			// 무기1 선택 여부

	public UISprite Spr_Weapon2BG;			// 무기2 배경
	public UISprite Spr_Weapon2Off;			// 무기2 선택 여부

	/// <summary>
	/// Slots 0 to 3 show the four weapon skills and slot 4 shows OverDrive. Null slots are skipped.
	/// </summary>
	public UITexture[] Tex_ActiveSkill;		// 액티브 스킬 아이콘들
	/// <summary>
	/// Indexed by skill selection minus one, so it needs one entry per selectable skill (five).
	/// </summary>
	public UISprite[] Spr_ActiveSkillEffect;// 액티브 스킬 이펙트

	private bool IsCreateClass; // 클래스 생성 상태인지

	// 직업별 RACE TABLE
	private Table_PC_RACE PcRaceMagician;
	private Table_PC_RACE PcRaceSwordmand;
	private Table_PC_RACE PcRaceThief;

	private PlayerUnit SelectUnit;

	/// <summary>
	/// Taken from the unit's EquipManager; its pcRaceIndex selects the race row used for weapon
	/// items and icons.
	/// </summary>
	private ActorData PcActorData;
	private Table_PC_RACE PcRace;

	/// <summary>
	/// Skill descriptions and icons come from DefaultPcRace, which Init loads with the same race
	/// index as PcRace.
	/// </summary>
	private ActorData DefaultPcActorData;
	private Table_PC_RACE DefaultPcRace;

	/// <summary>
	/// True means the first weapon set, which uses the a_ skill fields; false means the b_ fields.
	/// </summary>
	private bool IsWeaponType1 = true;
	/// <summary>
	/// One-based skill slot, 1 to 5, where 5 is OverDrive. It is kept across weapon switches so the
	/// same slot is shown for the new weapon.
	/// </summary>
	private int SelectSkillNum = 1;

	/// <summary>
	/// True when the user already owns a hero of this unit's class. In that case EquipItem does not
	/// change the preview unit's equipment.
	/// </summary>
	private bool IsCreateUnit; // 이미 가지고 있는 캐릭터인지 아닌지

	/// <summary>
	/// Last skill whose attack animation was requested; PlayerSelectSkillAni uses it to avoid
	/// restarting the same animation.
	/// </summary>
	public SkillNum CurSkillNum { get; set; }

	/// <summary>
	/// Must run before any click handler, because every other method relies on the tables and unit
	/// stored here.
	/// </summary>
	public void Init( PlayerUnit selectUnit )
	{
		// The three class rows are looked up by fixed race index and used only for their
		// class_Can_Make flags.
		PcRaceMagician = TableManager.Get<Table_PC_RACE>((int)3);
		PcRaceSwordmand = TableManager.Get<Table_PC_RACE>((int)1);
		PcRaceThief = TableManager.Get<Table_PC_RACE>((int)2);

		SelectUnit = selectUnit;

		// The actor's pcRaceIndex picks the race row for weapon labels, icons and skill data.
		PcActorData = SelectUnit.PcStatus.EquicMng.actor;
		PcRace = TableManager.Get<Table_PC_RACE>((int)PcActorData.pcRaceIndex);

		// 현재 캐릭터 생성중인지 검사
		if( Singleton<VData>.Instance.UserData.IsHasHero( PcRace.class_Type ) )
		{
			// Any later EquipItem call becomes a no-op from here on.
			IsCreateUnit = true;
		}
		else
		{
			IsCreateUnit = false;
		}

		DefaultPcActorData = ActorManager.GetDefaultActor( PcActorData.pClass ); 
		DefaultPcRace = TableManager.Get<Table_PC_RACE>( (int)PcActorData.pcRaceIndex );

		// 스킬명
		Lb_ActiveSkill.text = TableHelper.GetText( 50395 );

		// 무기1, 2
		Lb_Weapon1.text = TableHelper.GetText( PcRace.class_Use_Weapon_String_1.index );
		Lb_Weapon2.text = TableHelper.GetText( PcRace.class_Use_Weapon_String_2.index );
		
		// SetWeapon must run after PcRace and DefaultPcRace are set, because it equips the item
		// and reads skill rows. It also calls SelectActiveSkill itself, so the call just after it
		// repeats the same selection.
		SetClassName();
		
		SetClassIcon();

		SetWeapon( IsWeaponType1 );

		SelectActiveSkill( SelectSkillNum );

		SelectClass( PcRace.class_Type );

		// Cleared after the skill selection so the first skill click always starts an animation.
		// Both calls here pass isPlayAni false, so none plays during Init.
		CurSkillNum = SkillNum.None;

		// The select state gets true for WeaponA and false for WeaponB. Any other weapon value
		// adds no select state.
		if( SelectUnit.PcStatus.EquicMng.getWeapon == WeaponType.WeaponA )
		{
			SelectUnit.AddCtrlState( typeof(PlayerCtrlState_Select), true );
		}
		else if( SelectUnit.PcStatus.EquicMng.getWeapon == WeaponType.WeaponB )
		{
			SelectUnit.AddCtrlState( typeof(PlayerCtrlState_Select), false );
		}

		// 캐릭터 선택 사운드
		SetSelectClassSound( Tex_Class[0].gameObject );
		SetSelectClassSound( Tex_Class[1].gameObject );
		SetSelectClassSound( Tex_Class[2].gameObject );
	}

	// 무기 셋팅하기(아이콘, 텍스트, 상태 등.)
	private void SetWeapon( bool isWeaponType1 )
	{
		// Stores the weapon choice first, because SelectActiveSkill and GetActiveSkillIcon read
		// IsWeaponType1 to pick the a_ or b_ skill rows.
		IsWeaponType1 = isWeaponType1;

		Table_PC_RACE raceTable = null;

		EquipManager mng = SelectUnit.PcStatus.EquicMng;

		raceTable = TableManager.Get<Table_PC_RACE>((int)PcActorData.pcRaceIndex);

		// 무기1
		if( IsWeaponType1 )
		{
			EquipItem( mng, raceTable.make_Pc_Weapon_1_Item.index, eEQUIP_SLOT.WEAPON );

			// The Off overlay is hidden on the chosen weapon and shown on the other one.
			Spr_Weapon1Off.enabled = false;
			Spr_Weapon2Off.enabled = true;
		}
		// 무기2
		else
		{
			EquipItem( mng, raceTable.make_Pc_Weapon_2_Item.index, eEQUIP_SLOT.WEAPON );

			Spr_Weapon1Off.enabled = true;
			Spr_Weapon2Off.enabled = false;
		}

		// Runs even when EquipItem returned early, so an owned hero is redrawn with its existing
		// gear.
		SelectUnit.SetEquipment();

		// 스킬 셋팅
		SelectActiveSkill( SelectSkillNum );

		// 스킬 아이콘 셋팅
		SetActiveSkillIcon();
	}
	
	// 스킬 선택하기(스킬 이펙트 onoff, 선택 스킬에 해당하는 스킬 설명, 선택된 스킬에 따른 공격 모션 보여주기)
	private void SelectActiveSkill( int selectNum, bool isPlayAni = false )
	{
		 // 스킬 선택 이펙트 껏다키기
		for( int i=0;i < Spr_ActiveSkillEffect.Length; ++i )
		{
			// All effects are cleared first so that only the chosen slot stays lit.
			Spr_ActiveSkillEffect[i].enabled = false;
		}

		// A selectNum outside 1 to the array length throws here, before any text changes.
		Spr_ActiveSkillEffect[selectNum-1].enabled = true;

		SelectSkillNum = selectNum;

		// 스킬 설명 셋팅하기
		Table_SKILL_ACTIVE skill = null;

		// Each branch picks slot N from DefaultPcRace: a_Weapon_Skill_N_Desc for weapon 1, b_ for
		// weapon 2. The row's desc_Strng goes to the description label.
		if( selectNum == 1  )
		{
			// 무기1
			if( IsWeaponType1 )
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_1_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
			// 무기2
			else
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_1_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
		}
		else if( selectNum == 2 )
		{
			// 무기1
			if( IsWeaponType1 )
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_2_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
			// 무기2
			else
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_2_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
		}
		else if( selectNum == 3 )
		{
			// 무기1
			if( IsWeaponType1 )
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_3_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
			// 무기2
			else
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_3_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
		}
		else if( selectNum == 4 )
		{
			// 무기1
			if( IsWeaponType1 )
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_4_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
			// 무기2
			else
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_4_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
		}
		else if( selectNum == 5 )
		{
			// 무기1
			if( IsWeaponType1 )
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_5_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
			// 무기2
			else
			{
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_5_Desc.index );
				Lb_SkillDesc.text = TableHelper.GetSkillText( skill.desc_Strng.index );
			}
		}

		// Selections 1 to 4 map to SkillNum values 4 to 7. For example, selection 2 gives
		// (SkillNum)5, the same value SetActiveSkillIcon uses for icon slot 1.
		SkillNum skillnum = (SkillNum)( selectNum + 3 );
		// Selection 5 would give (SkillNum)8, so it is replaced with OverDrive.
		if( selectNum == 5 ) skillnum = SkillNum.OverDrive;

		// 스킬 이름
		Lb_SkillName.text = TableHelper.GetSkillText( skill.name_String.index );

		// 플레이어 스킬 모션 보여주기
		if( isPlayAni )
		{
			// Only the click handlers pass true, so weapon switches and Init never trigger an
			// animation.
			PlayerSelectSkillAni( skillnum );
		}
	}

	// 어떤 무기를 든 상태인지, 선택한 스킬에 해당하는 공격 애니 보여주기.
	private void PlayerSelectSkillAni( SkillNum skillnum )
	{
		// Three early exits: the same skill was already requested, the user owns a hero of this
		// class, or the unit's current PlayerCtrlState_Attack already uses this skill.
		if( CurSkillNum == skillnum )
		{
			return;
		}

		// 이미 있는 캐릭터일 경우 이 동작을 안해야 함.
		if( Singleton<VData>.Instance.UserData.IsHasHero( PcRace.class_Type ) )
		{
			return;
		}

		var state = SelectUnit.GetCurrentCtrlState();
		if( state as PlayerCtrlState_Attack != null )
		{
			var attack = state as PlayerCtrlState_Attack;
			if( attack.CurSkillNum == skillnum )
			{
				return;
			}
		}

		// Recorded before the state is added, so repeated clicks on the same skill hit the first
		// check.
		CurSkillNum = skillnum;

		SelectUnit.AddCtrlState(typeof(CharCtrlState_Attack), skillnum, false);
		
	}

	// 스킬 아이콘 셋팅
	private void SetActiveSkillIcon()
	{
		for( int i=0;i < Tex_ActiveSkill.Length ; ++i)
		{
			if( Tex_ActiveSkill[i] == null )
				continue;
			
			// Slot 4 becomes OverDrive and slot i otherwise becomes (SkillNum)(4+i). A slot past 4
			// gets a value that none of GetActiveSkillIcon's branches handles, so it receives a
			// null texture.
			if( i == 4 )
				Tex_ActiveSkill[i].mainTexture = GetActiveSkillIcon( SkillNum.OverDrive );
			else
				Tex_ActiveSkill[i].mainTexture = GetActiveSkillIcon( (SkillNum) (4+i) );
		}
	}

	// 스킬에 해당하는 아이콘 불러오기
	private Texture2D GetActiveSkillIcon( SkillNum skillnum )
	{
		// Uses the same a_/b_ slot fields as SelectActiveSkill, so an icon and its description
		// always come from the same skill row.
		Table_SKILL_ACTIVE skill = null;
		if( skillnum == SkillNum.Skill1 )
		{
			if( IsWeaponType1 )
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_1_Desc.index );
			else
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_1_Desc.index );
		}
		else if( skillnum == SkillNum.Skill2 )
		{
			if( IsWeaponType1 )
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_2_Desc.index );
			else
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_2_Desc.index );
		}
		else if( skillnum == SkillNum.Skill3 )
		{
			if( IsWeaponType1 )
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_3_Desc.index );
			else
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_3_Desc.index );
		}
		else if( skillnum == SkillNum.Skill4 )
		{
			if( IsWeaponType1 )
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_4_Desc.index );
			else
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_4_Desc.index );
		}
		else if( skillnum == SkillNum.OverDrive )
		{
			if( IsWeaponType1 )
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.a_Weapon_Skill_5_Desc.index );
			else
				skill = TableManager.Get<Table_SKILL_ACTIVE>( (int)DefaultPcRace.b_Weapon_Skill_5_Desc.index );
		}

		// A SkillNum outside the five branches returns null instead of loading a texture.
		if( skill == null )
			return null;

		// The icon is loaded from the "Image" resource group at "SkillIcon/<icon>.png", where
		// <icon> is the skill row's icon field.
		return ResManager.Load<Texture2D>( "Image", string.Format("SkillIcon/{0}.png", skill.icon), false, true );
	}
	
	// 아이템 장착(캐릭터 선택창에 보여질)
	private void EquipItem( EquipManager equpMng, int index, eEQUIP_SLOT ik )
	{
		// 이미 있는 캐릭터면 장착 짤라버림
		if( IsCreateUnit )
		{
			return;
		}

		// A new Equipment is built from the item table row on every call. It is then placed in the
		// given slot, replacing whatever the preview unit held.
		Table_ITEM_INFO table = TableManager.Get<Table_ITEM_INFO>((int)index);
		Equipment equip = new Equipment( table );

		equpMng.setItem( equip, ik );
	}

	// 클래스 이름 텍스트
	private void SetClassName()
	{
		// Names and shadows share the same fixed text ids, so both layers always show the same
		// string.
		Lb_ClassName[0].text = TableHelper.GetText(50109);
		Lb_ClassNameShadow[0].text = TableHelper.GetText(50109);
		Lb_ClassName[1].text = TableHelper.GetText(50103);
		Lb_ClassNameShadow[1].text = TableHelper.GetText(50103);
		Lb_ClassName[2].text = TableHelper.GetText(50106);
		Lb_ClassNameShadow[2].text = TableHelper.GetText(50106);

		// 캐릭터 이름값
		for (int i = 0; i < Lb_CharacterName.Length; i++)
		{
			// All names are cleared first. A class that is not owned but can be created keeps an
			// empty label.
			Lb_CharacterName[i].text = "";
		}

		if( Singleton<VData>.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.MAGICIAN) )
		{
			ActorData actor = Singleton<VData>.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.MAGICIAN);

			// An owned hero shows its level and name on two lines; level 12 shows as "Lv.12" with
			// the name on the next line.
			Lb_CharacterName[0].text = string.Format("Lv.{0}\n{1}", actor.level, actor.name);
		}
		else
		{
			// 만들 수 없는 클래스는 글 변경(사용할 수 없습니다)
			if( !PcRaceMagician.class_Can_Make )
			{
				Lb_CharacterName[0].text = TableHelper.GetText(50203);
			}
		}

		if (Singleton<VData>.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.SWORDMAN))
		{
			ActorData actor = Singleton<VData>.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.SWORDMAN);

			Lb_CharacterName[1].text = string.Format("Lv.{0}\n{1}", actor.level, actor.name);
		}
		else
		{
			// 만들 수 없는 클래스는 글 변경(사용할 수 없습니다)
			if (!PcRaceSwordmand.class_Can_Make)
			{
				Lb_CharacterName[1].text = TableHelper.GetText(50203);
			}
		}

		if (Singleton<VData>.Instance.UserData.IsHasHero(eREQUIREMENT_CLASS.THIEF))
		{
			ActorData actor = Singleton<VData>.Instance.UserData.getHasHero(eREQUIREMENT_CLASS.THIEF);

			Lb_CharacterName[2].text = string.Format("Lv.{0}\n{1}", actor.level, actor.name);
		}
		else
		{
			// 만들 수 없는 클래스는 글 변경(사용할 수 없습니다)
			if( !PcRaceThief.class_Can_Make )
			{
				Lb_CharacterName[2].text = TableHelper.GetText(50203);
			}
		}
	}

	// 대표 클래스 아이콘 셋팅(MEGICIAN 직업의 대표아이콘, SWORD 직업의 대표 아이콘, THIEF 직업의 대표 아이콘)
	private void SetClassIcon()
	{
		// MAGICIAN
		if( PcActorData.pClass == eREQUIREMENT_CLASS.MAGICIAN )
		{
			// 1차
			if( (int)PcActorData.Job == 0 )
			{
				// Only the icon slot for the unit's own class is set. Job 0 uses class_Icon_Name,
				// job_1 uses job_1_Icon and job_2 uses job_2_Icon; any other job leaves that
				// texture as it was.
				Tex_ClassIcon[0].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.class_Icon_Name), false, true );
			}
			// 2차
			else if( PcActorData.Job == PcRace.job_1 )
			{
				Tex_ClassIcon[0].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.job_1_Icon), false, true );
			}
			// 3차
			else if( PcActorData.Job == PcRace.job_2 )
			{
				Tex_ClassIcon[0].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.job_2_Icon), false, true );
			}
		}
		// SWORD
		else if( PcActorData.pClass == eREQUIREMENT_CLASS.SWORDMAN )
		{
			// 1차
			if( (int)PcActorData.Job == 0 )
			{
				Tex_ClassIcon[1].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.class_Icon_Name), false, true );
			}
			// 2차
			else if( PcActorData.Job == PcRace.job_1 )
			{
				Tex_ClassIcon[1].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.job_1_Icon), false, true );
			}
			else if( PcActorData.Job == PcRace.job_2 )
			{
				Tex_ClassIcon[1].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.job_2_Icon), false, true );
			}
		}
		// THIEF
		else if( PcActorData.pClass == eREQUIREMENT_CLASS.THIEF )
		{
			// 1차
			if( (int)PcActorData.Job == 0 )
			{
				Tex_ClassIcon[2].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.class_Icon_Name), false, true );
			}
			// 2차
			else if( PcActorData.Job == PcRace.job_1 )
			{
				Tex_ClassIcon[2].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.job_1_Icon), false, true );
			}
			// 3차
			else if( PcActorData.Job == PcRace.job_2 )
			{
				Tex_ClassIcon[2].mainTexture = ResManager.Load<Texture2D>( "Image", string.Format("JobIcon/{0}.PNG", PcRace.job_2_Icon), false, true );
			}
		}

		// 원본크기 세로가로 2배로 나와서 resize
		Tex_ClassIcon[0].MakePixelPerfect();
		// All three icons are resized, even the ones not loaded above.
		Tex_ClassIcon[1].MakePixelPerfect();
		Tex_ClassIcon[2].MakePixelPerfect();

		// Integer halving after MakePixelPerfect: a 128x128 texture ends at 64x64, and an odd
		// width of 75 becomes 37.
		Tex_ClassIcon[0].width = Tex_ClassIcon[0].width/2;
		Tex_ClassIcon[0].height = Tex_ClassIcon[0].height/2;
		Tex_ClassIcon[1].width = Tex_ClassIcon[1].width/2;
		Tex_ClassIcon[1].height = Tex_ClassIcon[1].height/2;
		Tex_ClassIcon[2].width = Tex_ClassIcon[2].width/2;
		Tex_ClassIcon[2].height = Tex_ClassIcon[2].height/2;
	}

	// 클래스 선택하기
	private void SelectClass( eREQUIREMENT_CLASS heroClass )
	{
		// A class other than these three changes no tint and no overlay.
		if( heroClass == eREQUIREMENT_CLASS.MAGICIAN )
		{
			Tex_Class[0].color = Color.white;
			Tex_Class[1].color = new Color( 0.37f, 0.37f, 0.37f );
			Tex_Class[2].color = new Color( 0.37f, 0.37f, 0.37f );

			Tex_SelectOn[0].gameObject.SetActive( true );
			Tex_SelectOn[1].gameObject.SetActive( false );
			Tex_SelectOn[2].gameObject.SetActive( false );
		}
		else if( heroClass == eREQUIREMENT_CLASS.SWORDMAN )
		{
			Tex_Class[0].color = new Color( 0.37f, 0.37f, 0.37f );
			Tex_Class[1].color = Color.white;
			Tex_Class[2].color = new Color( 0.37f, 0.37f, 0.37f );

			Tex_SelectOn[0].gameObject.SetActive( false );
			Tex_SelectOn[1].gameObject.SetActive( true );
			Tex_SelectOn[2].gameObject.SetActive( false );
		}
		else if( heroClass == eREQUIREMENT_CLASS.THIEF )
		{
			Tex_Class[0].color = new Color( 0.37f, 0.37f, 0.37f );
			Tex_Class[1].color = new Color( 0.37f, 0.37f, 0.37f );
			Tex_Class[2].color = Color.white;

			Tex_SelectOn[0].gameObject.SetActive( false );
			Tex_SelectOn[1].gameObject.SetActive( false );
			Tex_SelectOn[2].gameObject.SetActive( true );
		}
	}
	
	/// <summary>
	/// Sets button sound index 175 on the object's VButton. Objects without a VButton are skipped.
	/// </summary>
	private void SetSelectClassSound( GameObject obj )
	{
		VButton btn = obj.GetComponent<VButton>();
		if( btn != null )
		{
			btn.btnSoundIdx = 175;
		}
	}

	public void OnClickMagician()
	{
		// When class_Can_Make is false the click does nothing, which matches the unavailable text
		// set by SetClassName.
		if( PcRaceMagician.class_Can_Make )
		{
			UIStateManager.SendEventMessage( "SelectClass", eREQUIREMENT_CLASS.MAGICIAN );
		}
	}

	public void OnClickSwordman()
	{
		if( PcRaceSwordmand.class_Can_Make )
		{
			UIStateManager.SendEventMessage( "SelectClass", eREQUIREMENT_CLASS.SWORDMAN );
		}
	}

	public void OnClickThief()
	{
		if( PcRaceThief.class_Can_Make )
		{
			UIStateManager.SendEventMessage( "SelectClass", eREQUIREMENT_CLASS.THIEF );
		}
	}

	/// <summary>
	/// Switches to weapon set 1. This re-equips the preview (unless the hero is owned), refreshes
	/// icons and keeps the current skill slot.
	/// </summary>
	public void OnClickWeapon1()
	{
		SetWeapon( true );
	}

	public void OnClickWeapon2()
	{
		SetWeapon( false );
	}

	public void OnClickActiveSkill1()
	{
		// Plays the skill animation where PlayerSelectSkillAni allows it, then sends a CameraZoom
		// Out event. The event is sent even when the animation is skipped.
		SelectActiveSkill( 1, true );
		UIStateManager.SendEventMessage( "CameraZoom", CameraZoomType.Out );
	}

	public void OnClickActiveSkill2()
	{
		SelectActiveSkill( 2, true );
		UIStateManager.SendEventMessage( "CameraZoom", CameraZoomType.Out );
	}

	public void OnClickActiveSkill3()
	{
		SelectActiveSkill( 3, true );
		UIStateManager.SendEventMessage( "CameraZoom", CameraZoomType.Out );
	}

	public void OnClickActiveSkill4()
	{
		SelectActiveSkill( 4, true );
		UIStateManager.SendEventMessage( "CameraZoom", CameraZoomType.Out );
	}

	public void OnClickActiveSkill5()
	{
		SelectActiveSkill( 5, true );
		UIStateManager.SendEventMessage( "CameraZoom", CameraZoomType.Out );
	}
	
}
