using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;

public class Battle_SkillReset : Battle_Base
{
	[PacketCommand]
	public bool RES_SkillReset(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex,SkillChangeResult result, CSkillChange skillchange
//    Called const when client requests to reset the skill.
//
//    accountIndex = Current user number.
//    heroIndex = Heroindex sent by client.
//    result = SkillChangeResult Enum number.
//    skillchange = Skillchange sent by client.
	)
	{
		// A gold or cash shortage opens the "lack" popup for that currency instead of the generic
		// error handler.
		switch ( result )
		{
		case SkillChangeResult.NOT_ENOUGH_GOLD:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
			break;
		case SkillChangeResult.NOT_ENOUGH_CASH:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
			break;
		case SkillChangeResult.OK:
			UIStateManager.SendEventMessage("RES_SkillReset",skillchange);
			break;
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}

public class Battle_SkillLevelUp : Battle_Base
{
	[PacketCommand]
	public bool RES_SkillLevelUp(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex,SkillChangeResult result, CSkillChange skillchange
//    Called const when client requests to skill level up.
//
//    skillchange = New skill level to apply to client. 
		)
	{
		switch ( result )
		{
		case SkillChangeResult.NOT_ENOUGH_GOLD:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
			break;
		case SkillChangeResult.NOT_ENOUGH_CASH:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
			break;
		case SkillChangeResult.NOT_ENOUGH_HERO_LEVEL:
			// A hero-level failure shows the level required by the skill table. If skillchange,
			// its after-skill info or the table row is missing, nothing is shown at all.
			if( skillchange != null && skillchange.m_afterskillinfo != null)
			{
				Table_SKILL_ACTIVE skillData = TableHelper.GetSkillData(skillchange.m_afterskillinfo);
				if( skillData != null )
				{
					// The required level is the single format argument of text 98101. The
					// job-change hero-level message uses the same text.
					string message = string.Format(TableHelper.GetText(98101),skillData.need_Upgrade_Pc_Level);
					
					UIManager.getinstance.AlertPopupState(message,AlertPopupScript.BUTTONTYPE.OK);
				}
			}
			break;
		case SkillChangeResult.OK:
			UIStateManager.SendEventMessage("RES_SkillLevelUp",skillchange);
			break;
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}

public class Battle_JobReset : Battle_Base
{
	[PacketCommand]
	bool RES_JobReset(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex,JobResetResult result, CBattleHeroInfo heroinfo
//    Called const when client requests to reset the job.
//
//    accountIndex = Current user number.
//    heroIndex = Heroindex sent by client.
//    result = JobResetResult Enum number.
//    heroinfo = Heroinfo sent by client.
	)
	{
		// Sent before the result check, so the open popup closes on every outcome, errors
		// included.
		UIStateManager.SendEventMessage("ClosePopup");

		switch ( result )
		{
		case JobResetResult.NOT_ENOUGH_GOLD:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
			break;
		case JobResetResult.NOT_ENOUGH_CASH:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
			break;
		case JobResetResult.OK:
			UIStateManager.SendEventMessage("RES_JobReset",heroinfo);
			break;
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}

public class Battle_JobChange : Battle_Base
{
	[PacketCommand]
	public bool RES_JobChange(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex,JobChangeResult result,CJobChange jobchange
//    Called const when client succeeds in changing the job.
//
//    accountIndex = Current user number.
//    heroIndex = Heroindex sent by client.
//    result = JobChangeResult Enum number.
//    jobchange = Jobchange sent by client.
		)
	{
		// As with job reset, the popup closes before any result handling.
		UIStateManager.SendEventMessage("ClosePopup");

		switch ( result )
		{
		case JobChangeResult.NOT_ENOUGH_GOLD:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
			break;
		case JobChangeResult.NOT_ENOUGH_CASH:
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
			break;
		case JobChangeResult.OK:
			UIStateManager.SendEventMessage("RES_JobChange",jobchange);
			break;
		case JobChangeResult.NOT_ENOUGH_HERO_LEVEL:
			// The shown level defaults to the race's job-upgrade level. At job level 1 it is
			// replaced by the requirement of the class's step-2 advanced job, when that job
			// exists. Example: race value 30 and step-2 job value 20 at job level 1 show 20. At
			// job level 2 they show 30.
			int raceIndex = VData.Instance.Player.pcRaceIndex;
			Table_PC_RACE raceData = TableManager.Get<Table_PC_RACE>(raceIndex);
			int playerLevel = raceData.need_Job_Upgrade_Pc_Level;
			if(VData.Instance.Player.JobLevel == 1)
			{
				Table_JOB_LIST nextJob = TableHelper.GetAdvancedJobData(raceData.class_Type, 2);
				if(nextJob != null)
					playerLevel = nextJob.need_Job_Level_Upgrade_Pc_Level;
			}

			string message = string.Format(TableHelper.GetText(98101),playerLevel);
			
			UIManager.getinstance.AlertPopupState(message,AlertPopupScript.BUTTONTYPE.OK);
			break;
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;		
		}
		
		return true;
	}
}

public class Battle_SkillChange : Battle_Base
{
	[PacketCommand]
	public bool NOTI_ActiveSkillChange(HostID remote, RmiContext rmiContext, List<CHeroSkillInfo> skillList
//    Called when setting skill of server and client is different.
//
//    skillList = Skill List.
	    )
    {
        // The server's skill list replaces the local skill set. It is built with the current race
        // table row and the current job.
        int raceIndex = VData.Instance.Player.pcRaceIndex;
        Table_PC_RACE raceData = TableManager.Get<Table_PC_RACE>(raceIndex);

        VData.Instance.Player.SetSkillDict(skillList, raceData, VData.Instance.Player.Job);

        return true;
    }
}

public class Battle_NewUnlockSkillConfirm : Battle_Base
{
	[PacketCommand]
	bool RES_NewUnlockSkillConfirm(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, NewUnlockSkillConfirmResult result
//    Called const when client requests for new unlock skill confirmation.
//
//    accountIndex = Current user number.
//    heroIndex = HeroIndex sent by client.
//    result = NewUnlockSkillConfirmResult Enum number.
	)
	{
		switch ( result )
		{
		// Only OK raises a UI event. Every other result goes to the generic error handler.
		case NewUnlockSkillConfirmResult.OK:
			UIStateManager.SendEventMessage("RES_NewUnlockSkillConfirm");
			break;
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
