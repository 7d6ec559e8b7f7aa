/*
 * Fills the character-select info panel for one unit's race. It shows the two job choices, the job
 * description, three passive skill slots and, in advanced view, the overdrive skill. Init looks up
 * the race table row from the unit's actor data and replays the current job click to redraw
 * everything. A job click renders normal or advanced info, reapplies the default or learned
 * passive view, and dims the other job. SelectJobNo, IsShowAdvancedJobInfo,
 * IsDefaultPassiveSkillView and SelectPassiveNum persist across Init calls, so toggling views
 * keeps the player's choices.
 */
using UnityEngine;

public class CharacterSelectRightPanel : MonoBehaviour
{
	public UILabel Lb_JobTree;
	public UILabel Lb_SeconedJob1;
	public UILabel Lb_SeconedJob1Shadow;
	public UILabel Lb_SeconedJob2;
	public UILabel Lb_SeconedJob2Shadow;
	public UILabel Lb_JobDesc;
	public UILabel Lb_PassiveSkill;
	public UILabel Lb_PassiveSkillDefault;
	public UILabel Lb_PassiveSkillLearn;
	public UILabel Lb_PassiveSkillName;
	public UILabel Lb_PassiveSkillDesc;
	public UILabel Lb_OverDriveSkillName;
	public UILabel Lb_OverDriveSkillDesc;
	public UILabel Lb_JobBtn;

	public UITexture Tex_SecondJob1Icon;
	public UISprite Spr_SecondJob1Effect;
	public UITexture Tex_SecondJob2Icon;
	public UISprite Spr_SecondJob2Effect;

	public UISprite Spr_PassiveDefaultBG;
	public UISprite Spr_PassiveDefaultOff;
	public UISprite Spr_PassiveSecondJobBG;
	public UISprite Spr_PassiveSecondJobOff;

	public UITexture[] Tex_PassiveSkill;
	public UISprite[] Spr_PassiveSkillEffect;

	public UITexture Tex_OverDriveIcon;

	public GameObject GoPassiveSkill;
	public GameObject GoOverDriveSkill;


	/// <summary>
	/// Job enum of the chosen job. The learned-passive view uses it to decide between the job_1 and
	/// job_2 skill columns.
	/// </summary>
	eREQUIREMENT_JOB SelectJob;
	/// <summary>
	/// Job whose passive icons are shown. NONE means the race's default passives.
	/// </summary>
	eREQUIREMENT_JOB PassiveJob;

	/// <summary>
	/// Stays 0 until the first Init, then holds 1 or 2. Any value other than 1 reads the job_2
	/// columns in description and overdrive lookups.
	/// </summary>
	int SelectJobNo;

	PlayerUnit SelectUnit;
	ActorData PcActorData;
	Table_PC_RACE PcRace;

	/// <summary>
	/// True shows the race's own passives; false shows the selected job's learned passives.
	/// </summary>
	bool IsDefaultPassiveSkillView = true;

	/// <summary>
	/// False shows tier-1 job names and icons. True shows tier-2 names, icons and the overdrive
	/// section.
	/// </summary>
	bool IsShowAdvancedJobInfo;

	/// <summary>
	/// Passive slot 1 to 3 that stays selected when switching jobs or passive views.
	/// </summary>
	int SelectPassiveNum = 1;


	/// <summary>
	/// Requires selectUnit.PcStatus.EquicMng.actor to be set. Every other method reads PcRace,
	/// which is assigned here.
	/// </summary>
	public void Init(PlayerUnit selectUnit)
	{
		SelectUnit = selectUnit;

		PcActorData = SelectUnit.PcStatus.EquicMng.actor;
		PcRace = TableManager.Get<Table_PC_RACE>(PcActorData.pcRaceIndex);

		// Only the first Init defaults to job 1. Later calls, such as the one from OnClickJobBtn,
		// keep the previous job.
		if (SelectJobNo == 0)
		{
			SelectJob = PcRace.job_1;
			SelectJobNo = 1;
		}

		Lb_JobTree.text = TableHelper.GetText(50398);
		
		Lb_PassiveSkill.text = TableHelper.GetText(50396);
		Lb_PassiveSkillDefault.text = TableHelper.GetText(50400);
		Lb_PassiveSkillLearn.text = TableHelper.GetText(50399);
		
		// The button label text id switches between 41000 and 41001 depending on the current view
		// mode.
		Lb_JobBtn.text = TableHelper.GetText(IsShowAdvancedJobInfo ? 41000 : 41001);

		Lb_JobBtn.transform.parent.gameObject.SetActive(true);

		if (GoOverDriveSkill)
			GoOverDriveSkill.SetActive(IsShowAdvancedJobInfo);

		// Replaying the click redraws names, description, icons, passives and the dim colors in
		// one path.
		if (SelectJobNo == 1)
			OnClickJob1();
		else if (SelectJobNo == 2)
			OnClickJob2();
	}
	
	void InitNormalInfo()
	{
		Lb_SeconedJob1.text = Lb_SeconedJob1Shadow.text = TableHelper.GetJobName(PcRace.job_1);
		Lb_SeconedJob2.text = Lb_SeconedJob2Shadow.text = TableHelper.GetJobName(PcRace.job_2);

		// With SelectJobNo 1 the description comes from job_1_Desc; otherwise it comes from
		// job_2_Desc.
		var desc = SelectJobNo == 1 ? PcRace.job_1_Desc.index : PcRace.job_2_Desc.index;
		Lb_JobDesc.text = TableHelper.GetText(desc);


		// Both job icons are loaded every time, using tier argument 1 for the normal view.
		SetJobIcon(IconTextureManager.GetJobTextureName(PcRace.class_Type, PcRace.job_1, 1), IconTextureManager.GetJobTextureName(PcRace.class_Type, PcRace.job_2, 1));
	}

	void InitAdvancedInfo()
	{
		Lb_SeconedJob1.text = Lb_SeconedJob1Shadow.text = TableHelper.GetJobName(PcRace.job_1, 2);
		Lb_SeconedJob2.text = Lb_SeconedJob2Shadow.text = TableHelper.GetJobName(PcRace.job_2, 2);

		// If no advanced job row exists, the description and icons keep their previous contents.
		// The overdrive setters below also return without changes.
		Table_JOB_LIST jobInfo = TableHelper.GetAdvancedJobData(PcRace);

		if (jobInfo != null)
		{
			var desc = SelectJobNo == 1 ? jobInfo.job1_Desc.index : jobInfo.job2_Desc.index;
			Lb_JobDesc.text = TableHelper.GetText(desc);
			SetJobIcon(IconTextureManager.GetJobTextureName(PcRace.class_Type, PcRace.job_1, 2), IconTextureManager.GetJobTextureName(PcRace.class_Type, PcRace.job_2, 2));
		}



		SetOverDriveIcon(jobInfo, PcRace);

		SetOverDriveSkill(jobInfo);
	}

	void SetJobIcon(string jobIcon_1, string jobIcon_2)
	{
		Tex_SecondJob1Icon.mainTexture = ResManager.Load<Texture2D>("Image", string.Format("JobIcon/{0}.PNG", jobIcon_1));
		Tex_SecondJob2Icon.mainTexture = ResManager.Load<Texture2D>("Image", string.Format("JobIcon/{0}.PNG", jobIcon_2));

		// MakePixelPerfect first resets each texture to its native size, so the 70% scale does not
		// compound on repeated calls. For example, 128x128 becomes 89x89, because the int cast
		// truncates 89.6.
		Tex_SecondJob1Icon.MakePixelPerfect();
		Tex_SecondJob2Icon.MakePixelPerfect();

		Tex_SecondJob1Icon.width = (int)(Tex_SecondJob1Icon.width * 0.7f);
		Tex_SecondJob1Icon.height = (int)(Tex_SecondJob1Icon.height * 0.7f);
		Tex_SecondJob2Icon.width = (int)(Tex_SecondJob2Icon.width * 0.7f);
		Tex_SecondJob2Icon.height = (int)(Tex_SecondJob2Icon.height * 0.7f);
	}

	void SetOverDriveSkill(Table_JOB_LIST jobInfo)
	{
		// With no advanced job row, both overdrive labels keep their previous text.
		if (jobInfo == null) return;

		if(Lb_OverDriveSkillDesc)
		{
			var desc = SelectJobNo == 1 ? jobInfo.job1_Skill_Info.index : jobInfo.job2_Skill_Info.index;
			Lb_OverDriveSkillDesc.text = TableHelper.GetText(desc);		
		}

		if (Lb_OverDriveSkillName)
		{
			var desc = SelectJobNo == 1 ? jobInfo.job1_Skill_Name.index : jobInfo.job2_Skill_Name.index;
			Lb_OverDriveSkillName.text = TableHelper.GetText(desc);
		}
	}

	/// <summary>
	/// Highlights one passive slot and shows its description. The skill group comes from the race
	/// table: either the race default column or the selected job's column, depending on
	/// IsDefaultPassiveSkillView.
	/// </summary>
	void SelectPassiveSkill(int selectNum)
	{
		Table_SKILL_ACTIVE skillInfo = null;

		// Every highlight is cleared first, so only the chosen slot stays lit.
		for (int i = 0; i < Spr_PassiveSkillEffect.Length; i++)
			Spr_PassiveSkillEffect[i].enabled = false;

		SelectPassiveNum = selectNum;

		if (selectNum == 1)
		{
			Spr_PassiveSkillEffect[0].enabled = true;
	
			if (IsDefaultPassiveSkillView)
			{
				skillInfo = GetSkillActive(PcRace.passive_Skill_1.index);
				Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.passive_Skill_1_Desc);
			}
			else
			{
				if (SelectJob == PcRace.job_1)
				{
					skillInfo = GetSkillActive(PcRace.job_1_Passive_Skill_1.index);
					Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.job_1_Passive_Skill_1_Desc);
				}
				else if (SelectJob == PcRace.job_2)
				{
					skillInfo = GetSkillActive(PcRace.job_2_Passive_Skill_1.index);
					Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.job_2_Passive_Skill_1_Desc);
				}
			}
		}
		else if (selectNum == 2)
		{
			Spr_PassiveSkillEffect[1].enabled = true;

			if (IsDefaultPassiveSkillView)
			{
				skillInfo = GetSkillActive(PcRace.passive_Skill_2.index);
				Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.passive_Skill_2_Desc);
			}
			else
			{
				if (SelectJob == PcRace.job_1)
				{
					skillInfo = GetSkillActive(PcRace.job_1_Passive_Skill_2.index);
					Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.job_1_Passive_Skill_2_Desc);

				}
				else if (SelectJob == PcRace.job_2)
				{
					skillInfo = GetSkillActive(PcRace.job_2_Passive_Skill_2.index);
					Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.job_2_Passive_Skill_2_Desc);

				}
			}
		}
		else if (selectNum == 3)
		{
			Spr_PassiveSkillEffect[2].enabled = true;

			if (IsDefaultPassiveSkillView)
			{
				skillInfo = GetSkillActive(PcRace.passive_Skill_3.index);
				Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.passive_Skill_3_Desc);
			}
			else
			{
				if (SelectJob == PcRace.job_1)
				{
					skillInfo = GetSkillActive(PcRace.job_1_Passive_Skill_3.index);
					Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.job_1_Passive_Skill_3_Desc);

				}
				else if (SelectJob == PcRace.job_2)
				{
					skillInfo = GetSkillActive(PcRace.job_2_Passive_Skill_3.index);
					Lb_PassiveSkillDesc.text = TableHelper.GetText(PcRace.job_2_Passive_Skill_3_Desc);
				}
			}
		}

		// The name comes from the first active skill in the group, while the description comes
		// from the race table's text id.
		Lb_PassiveSkillName.text = TableHelper.GetSkillText(skillInfo.name_String.index);
	}

	/// <summary>
	/// Leaves the current icon in place when there is no target texture, no job or race data, or no
	/// overdrive skill row.
	/// </summary>
	void SetOverDriveIcon(Table_JOB_LIST jobInfo, Table_PC_RACE raceData)
	{
		if (Tex_OverDriveIcon == null)
			return;
		if (jobInfo != null && raceData != null)
		{
			var skillInfo = TableHelper.GetOverDriveSkillData(raceData, SelectJobNo == 1, 1);

			if (skillInfo != null)
			{
				string fileName = string.Format("SkillIcon/{0}.png", skillInfo.icon);
				Tex_OverDriveIcon.mainTexture = ResManager.Load<Texture2D>("Image", fileName);
			}
		}
	}


	/// <summary>
	/// NONE loads the race passives. A job equal to job_1 or job_2 loads that job's three passives.
	/// Any other value leaves the icons unchanged.
	/// </summary>
	void SetPassiveIcon(eREQUIREMENT_JOB job)
	{
		if (job == eREQUIREMENT_JOB.NONE)
		{
			Tex_PassiveSkill[0].mainTexture = GetPassiveSkillIcon(PcRace.passive_Skill_1.index);
			Tex_PassiveSkill[1].mainTexture = GetPassiveSkillIcon(PcRace.passive_Skill_2.index);
			Tex_PassiveSkill[2].mainTexture = GetPassiveSkillIcon(PcRace.passive_Skill_3.index);
		}
		else if (job == PcRace.job_1)
		{
			Tex_PassiveSkill[0].mainTexture = GetPassiveSkillIcon(PcRace.job_1_Passive_Skill_1.index);
			Tex_PassiveSkill[1].mainTexture = GetPassiveSkillIcon(PcRace.job_1_Passive_Skill_2.index);
			Tex_PassiveSkill[2].mainTexture = GetPassiveSkillIcon(PcRace.job_1_Passive_Skill_3.index);
		}
		else if (job == PcRace.job_2)
		{
			Tex_PassiveSkill[0].mainTexture = GetPassiveSkillIcon(PcRace.job_2_Passive_Skill_1.index);
			Tex_PassiveSkill[1].mainTexture = GetPassiveSkillIcon(PcRace.job_2_Passive_Skill_2.index);
			Tex_PassiveSkill[2].mainTexture = GetPassiveSkillIcon(PcRace.job_2_Passive_Skill_3.index);
		}
	}


	/// <summary>
	/// Resolves a skill group id to the active skill row of the group's first entry. The same row
	/// supplies both the icon and the name.
	/// </summary>
	Table_SKILL_ACTIVE GetSkillActive(int skillGruopIndex)
	{
		Table_SKILL_GROUP skillGroupInfo = TableManager.Get<Table_SKILL_GROUP>(skillGruopIndex);

		return TableManager.Get<Table_SKILL_ACTIVE>(skillGroupInfo.skill_Group[0].index);

	}

	Texture2D GetPassiveSkillIcon(int skillGruopIndex)
	{
		Table_SKILL_ACTIVE skillInfo = GetSkillActive(skillGruopIndex);

		return ResManager.Load<Texture2D>("Image", string.Format("SkillIcon/{0}.png", skillInfo.icon));
	}


	// 1차 2차 클래스 스킬 소개 보기
	public void OnClickJobBtn()
	{
		// Flips the view mode, then rebuilds the whole panel through Init while keeping the
		// selected job and passive slot.
		IsShowAdvancedJobInfo = !IsShowAdvancedJobInfo;
		Init(SelectUnit);
	}


	public void OnClickOverDriveSkill()
	{
	}

	/// <summary>
	/// Each slot handler selects its slot and then asks for the camera zoom to go back to Origin.
	/// </summary>
	public void OnClickPassiveSkill1()
	{
		SelectPassiveSkill(1);

		UIStateManager.SendEventMessage("CameraZoom", CameraZoomType.Origin);
	}

	public void OnClickPassiveSkill2()
	{
		SelectPassiveSkill(2);

		UIStateManager.SendEventMessage("CameraZoom", CameraZoomType.Origin);
	}

	public void OnClickPassiveSkill3()
	{
		SelectPassiveSkill(3);

		UIStateManager.SendEventMessage("CameraZoom", CameraZoomType.Origin);
	}

	/// <summary>
	/// Switches to the race default passives. It redraws the icons and reselects the same slot, so
	/// the description matches the new source. The two off sprites are swapped to mark the active
	/// tab.
	/// </summary>
	public void OnClickPassiveDefault()
	{
		PassiveJob = eREQUIREMENT_JOB.NONE;

		IsDefaultPassiveSkillView = true;

		SetPassiveIcon(PassiveJob);

		SelectPassiveSkill(SelectPassiveNum);

		Spr_PassiveDefaultOff.enabled = false;
		Spr_PassiveSecondJobOff.enabled = true;

		UIStateManager.SendEventMessage("CameraZoom", CameraZoomType.Origin);
	}

	public void OnClickPassiveLearn()
	{
		IsDefaultPassiveSkillView = false;
		
		// Learned passives follow whichever job is currently selected, so SelectJob must already
		// be set.
		PassiveJob = SelectJob;

		SetPassiveIcon(PassiveJob);

		SelectPassiveSkill(SelectPassiveNum);

		Spr_PassiveDefaultOff.enabled = true;
		Spr_PassiveSecondJobOff.enabled = false;

		UIStateManager.SendEventMessage("CameraZoom", CameraZoomType.Origin);
	}

	public void OnClickJob1()
	{
		// SelectJob and SelectJobNo are set before the info and passive calls because both read
		// them.
		SelectJob = PcRace.job_1;
		SelectJobNo = 1;

		if (!IsShowAdvancedJobInfo)
			InitNormalInfo();
		else
			InitAdvancedInfo();

		if (IsDefaultPassiveSkillView)
			OnClickPassiveDefault();
		else
			OnClickPassiveLearn();


		Tex_SecondJob1Icon.color = Color.white;
		Spr_SecondJob1Effect.color = Color.white;
		Lb_SeconedJob1.color = Color.white;
		Lb_SeconedJob1Shadow.color = Color.white;
		// An RGB of 90/255 (about 0.35 gray) dims every element of the unselected job, while the
		// selected job stays white.
		Color offColor = new Color(90.0f / 255.0f, 90.0f / 255.0f, 90.0f / 255.0f);
		Tex_SecondJob2Icon.color = offColor;
		Spr_SecondJob2Effect.color = offColor;
		Lb_SeconedJob2.color = offColor;
		Lb_SeconedJob2Shadow.color = offColor;

		UIStateManager.SendEventMessage("CameraZoom", CameraZoomType.Origin);
	}

	public void OnClickJob2()
	{
		SelectJob = PcRace.job_2;
		SelectJobNo = 2;

		if (!IsShowAdvancedJobInfo)
			InitNormalInfo();
		else
			InitAdvancedInfo();

		if (IsDefaultPassiveSkillView)
			OnClickPassiveDefault();
		else
			OnClickPassiveLearn();

		// Mirror of OnClickJob1, with job 1 dimmed and job 2 shown in white.
		Color offColor = new Color(90.0f / 255.0f, 90.0f / 255.0f, 90.0f / 255.0f);
		Tex_SecondJob1Icon.color = offColor;
		Spr_SecondJob1Effect.color = offColor;
		Lb_SeconedJob1.color = offColor;
		Lb_SeconedJob1Shadow.color = offColor;
		Tex_SecondJob2Icon.color = Color.white;
		Spr_SecondJob2Effect.color = Color.white;
		Lb_SeconedJob2.color = Color.white;
		Lb_SeconedJob2Shadow.color = Color.white;

		UIStateManager.SendEventMessage("CameraZoom", CameraZoomType.Origin);
	}
}
