/*
 * Runs a queue of town popups one at a time. Awake fills a list of opener methods in a fixed
 * order, and each OpenNextPopup call removes the first entry and runs it one frame later in a
 * coroutine. An opener either shows its content or sends "OpenReserveState" through UIStateManager
 * when there is nothing to show. Cutscene openers pass control to CallbackQuest or CallbackMission
 * when the talk ends. IsNextOpen reports whether openers remain, and Clear or a playing top
 * tutorial drops the rest.
 */
using QuavaRen;
using Nettention.Proud;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TownFloatingPopupManager : MonoSingletonWithCreate<TownFloatingPopupManager>
{
	/// <summary>
	/// Pending openers, run from the front. Entries are added only in Awake and removed as they
	/// start or by Clear.
	/// </summary>
	private List<Method.FunctionVoid> FuncPopupList = new List<Method.FunctionVoid>();

	public bool IsNextOpen
	{
		get
		{
			return !GameUtility.IsNullOrEmpty(FuncPopupList);
		}
	}

	/// <summary>
	/// The three cutscene openers are always queued first. The notice, attendance, job, daily
	/// reward and town tutorial openers are queued only when UIManager's reserved state is not
	/// ChapterMapState.
	/// </summary>
	override protected void Awake()
	{
		base.Awake();
		FuncPopupList.Add(OpenTopCutSceneTutorial);
		FuncPopupList.Add(OpenCutSceneQuestComplete);
		FuncPopupList.Add(OpenCutSceneMissionComplete);

		var reserveType = typeof(ChapterMapState);

		if (UIManager.getinstance.GetReserveState != reserveType)
		{
			FuncPopupList.Add(OpenNoticeWebview);
			FuncPopupList.Add(OpenEventAttendance);
			FuncPopupList.Add(OpenAttendance);
			FuncPopupList.Add(OpenJob);
			FuncPopupList.Add(OpenMonthlyPremiumDailyReward);
			FuncPopupList.Add(OpenMonthlyPackageDailyReward);
            FuncPopupList.Add(OpenCutSceneTutorial);
        }
	}

    public void Clear()
	{
		FuncPopupList.Clear();
	}

	/// <summary>
	/// Takes the first opener off the list before running it, so a later call, even one made from
	/// inside that opener, reaches the next entry. A null first entry is neither removed nor run.
	/// </summary>
	public void OpenNextPopup()
	{
		if (GameUtility.IsNullOrEmpty(FuncPopupList) == true)
			return;

		var func = FuncPopupList[0];

		if (func != null)
		{
			FuncPopupList.Remove(func);
			// The opener runs one frame later, not inside this call.
			StartCoroutine(CorWaitCallFunction(1, func));
		}
	}

	/// <summary>
	/// Yields once per frame for delayFrame frames, then calls func. With delayFrame 0 the call
	/// happens during StartCoroutine itself.
	/// </summary>
	IEnumerator CorWaitCallFunction(int delayFrame, Method.FunctionVoid func)
	{
		for (int i = 0; i < delayFrame; ++i)
		{
			yield return null;
		}

		if (func != null)
			func();
	}

	/// <summary>
	/// Asks the cutscene system whether the top town tutorial starts, where out parameter 0 set on
	/// the returned message means yes. If it starts, every remaining opener is cleared, so no
	/// queued town popup follows it.
	/// </summary>
	void OpenTopCutSceneTutorial()
	{
		var eventMsg = CutsceneManager.SendEventMessageDontRemove("OpenTopTutorialTown");
		bool isPlayTutorial = eventMsg != null && eventMsg.IsOutParam(0);

		// SendEventMessageDontRemove keeps the message alive so its out parameter can be read,
		// which is why it is removed here by hand.
		if (eventMsg != null)
			eventMsg.Remove();

		if(isPlayTutorial == true)
			FuncPopupList.Clear();
        else
        {
            //튜토리얼 이벤트 없으면 이벤트팝업 출력.
            UIStateManager.SendEventMessage("OpenReserveState");
        }
    }

    /// <summary>
    /// Same check for the regular town tutorial, which is queued last. Unlike the top tutorial, it
    /// leaves the queue untouched.
    /// </summary>
    void OpenCutSceneTutorial()
    {
        var eventMsg = CutsceneManager.SendEventMessageDontRemove("OpenTutorialTown");
        bool isPlayTutorial = eventMsg != null && eventMsg.IsOutParam(0);

        if (eventMsg != null)
            eventMsg.Remove();

        if (isPlayTutorial == false)
            UIStateManager.SendEventMessage("OpenReserveState");
    }

    /// <summary>
    /// Plays the reward talk for the first quest in QuestClearList, using the plural dialog when
    /// more than one quest is listed. For example, two cleared quests play
    /// complete_Quest_Dialog_Plural_Count from the first quest's row.
    /// </summary>
    void OpenCutSceneQuestComplete()
	{
		List<CUserQuest> questList = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestClearList;
		if (GameUtility.IsNullOrEmpty(questList) == true)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
			return;
		}

		Table_QUEST table = TableManager.Get<Table_QUEST>((int)questList[0].m_templateID);
		if (table == null)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
			return;
		}

		// Other town popups are closed before the talk starts.
		UIStateManager.SendEventMessage("CloseAllPopupTown");

		int dialogId = 0;
		if (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestClearList.Count > 1)
		{
			dialogId = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.PlayTalk(table.complete_Quest_Dialog_Plural_Count.index, CutsceneType.RewardTalk);
		}
		else
		{
			dialogId = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.PlayTalk(table.complete_Quest_Dialog.index, CutsceneType.RewardTalk);
		}

		// When no CutscenePlayer is found for the dialog id, no callback is attached and this
		// method sends no OpenReserveState either.
		CutscenePlayer player = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.GetPlayer(dialogId) as CutscenePlayer;
		if (player == null)
			return;

		// CallbackQuest receives how the player left the talk and decides what follows.
		player.onExit = CallbackQuest;
	}

	/// <summary>
	/// Mission counterpart of OpenCutSceneQuestComplete; its talk ends in CallbackMission.
	/// </summary>
	void OpenCutSceneMissionComplete()
	{
		List<CUserMission> missionList = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionClearList;
		if (GameUtility.IsNullOrEmpty(missionList) == true)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
			return;
		}

		Table_MISSION table = TableManager.Get<Table_MISSION>(missionList[0].m_templateID);
		if (table == null)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
			return;
		}

		UIStateManager.SendEventMessage("CloseAllPopupTown");

		int dialogId = 0;

		if (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionClearList.Count > 1)
		{
			dialogId = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.PlayTalk(table.complete_Mission_Dialog_Plural_Count.index, CutsceneType.RewardTalk);
		}
		else
		{
			dialogId = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.PlayTalk(table.complete_Mission_Dialog.index,CutsceneType.RewardTalk);
		}

		CutscenePlayer player = MonoSingletonWithCreateDontDestory<CutsceneManager>.Instance.GetPlayer(dialogId) as CutscenePlayer;
		if (player == null)
			return;

		player.onExit = CallbackMission;
	}

	/// <summary>
	/// Skips the notice when WebviewManager flags it as shown already or when NoticeCloseToday
	/// equals today's date string. Otherwise it opens the notice and sets the flag, so a later pass
	/// in the same session skips it.
	/// </summary>
	void OpenNoticeWebview()
	{
		// Today's date at midnight as text in the current culture's default format; it only
		// matches a NoticeCloseToday stored the same way.
		var dateStr = System.DateTime.Now.Date.ToString();

		if (MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.IsCompleteTownInitWebview == true
			|| MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.NoticeCloseToday.Equals(dateStr) == true)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
		}
		else
		{
			UIStateManager.SendEventMessage("CloseAllPopupTown");
			UIStateManager.SendEventMessage("OpenNoticePopup", true);
			MonoSingletonWithCreateDontDestory<WebviewManager>.Instance.IsCompleteTownInitWebview = true;
		}
	}

    /// <summary>
    /// This opener and OpenAttendance only send a stamp-check request to the server; neither sends
    /// OpenReserveState itself.
    /// </summary>
    void OpenEventAttendance()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_AttendanceEventStampCheck(HostID.HostID_Server, RmiContext.ReliableSend,
            Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
    }

    void OpenAttendance()
	{
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_AttendanceStampCheck(HostID.HostID_Server, RmiContext.ReliableSend,
            Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
    }

	/// <summary>
	/// Offers the first job change when JobLevel is 0 and the player level reaches
	/// need_Job_Upgrade_Pc_Level. Otherwise it offers the next advancement when the job row for
	/// JobLevel + 1 exists and its level requirement is met; JobLevel 1 looks up the level 2 row.
	/// The popup's bool is true only for the first change.
	/// </summary>
	void OpenJob()
	{
		int idx = Singleton<VData>.Instance.Player.pcRaceIndex;
		Table_PC_RACE pData = TableManager.Get<Table_PC_RACE>(idx);
		if (pData == null)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
			return;
		}

		if (Singleton<VData>.Instance.Player.JobLevel == 0 && Singleton<VData>.Instance.Player.level >= pData.need_Job_Upgrade_Pc_Level)
		{		
			UIStateManager.SendEventMessage("CloseAllPopupTown");
			UIStateManager.SendEventMessage("OpenChangeJobPopup", true);
			return;
		}
		else if (Singleton<VData>.Instance.Player.JobLevel >= 1)
		{
			Table_JOB_LIST jobTable = TableHelper.GetAdvancedJobData(pData, Singleton<VData>.Instance.Player.JobLevel + 1);
			if (jobTable != null && Singleton<VData>.Instance.Player.level >= jobTable.need_Job_Level_Upgrade_Pc_Level)
			{
				UIStateManager.SendEventMessage("CloseAllPopupTown");
				UIStateManager.SendEventMessage("OpenChangeJobPopup", false);
				return;
			}
		}

		UIStateManager.SendEventMessage("OpenReserveState");

	}

	/// <summary>
	/// Shows the premium daily reward once when a reward list with an element 0 exists.
	/// DailyPremium is then set to null, so a later pass finds nothing and moves on.
	/// </summary>
	void OpenMonthlyPremiumDailyReward()
	{
		CRewardList reward = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.DailyPremium;
		if (reward != null && GameUtility.OutOfRange(0, reward.m_lstReward) == false)
		{
			CommonRewardEffectData menuData = new CommonRewardEffectData(TableHelper.GetText(33011), string.Empty, null, reward, CommonRewardEffectType.Default);
			UIStateManager.SendEventMessage("CloseAllPopupTown");
			UIStateManager.SendEventMessage("OpenCommonRewardEffect", menuData);
			MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.DailyPremium = null;
		}
		else
		{
			UIStateManager.SendEventMessage("OpenReserveState");
		}
	}

	/// <summary>
	/// Same as OpenMonthlyPremiumDailyReward but for DailyPackage, with a second text line on the
	/// effect.
	/// </summary>
	void OpenMonthlyPackageDailyReward()
	{
		CRewardList reward = MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.DailyPackage;
		if (reward != null && GameUtility.OutOfRange(0, reward.m_lstReward) == false)
		{
			CommonRewardEffectData menuData = new CommonRewardEffectData(TableHelper.GetText(33019), TableHelper.GetText(100001), null, reward, CommonRewardEffectType.Default);
			UIStateManager.SendEventMessage("CloseAllPopupTown");
			UIStateManager.SendEventMessage("OpenCommonRewardEffect", menuData);
			MonoSingletonWithCreateDontDestory<PremiumManager>.Instance.DailyPackage = null;
		}
		else
		{
			UIStateManager.SendEventMessage("OpenReserveState");
		}
	}

	/// <summary>
	/// Next moves on with OpenReserveState. Reward opens the quest view with the episode of the
	/// first cleared quest, if that episode has quests. Either way QuestClearList is cleared at the
	/// end, so the same list is not talked about again.
	/// </summary>
	void CallbackQuest(CutscenePlayer.eClickType clickType)
	{
		if (clickType == CutscenePlayer.eClickType.Next)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
		}
		else if (clickType == CutscenePlayer.eClickType.Reward)
		{
			List<CUserQuest> questList = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestClearList;
			if (GameUtility.IsNullOrEmpty(questList) == true)
			{
				return;
			}

			Table_QUEST table = TableManager.Get<Table_QUEST>((int)questList[0].m_templateID);
			if (table == null)
			{
				return;
			}

			EpisodeData episode = Singleton<VData>.Instance.EpisodeMng.GetEpisode(questList[0].m_episodeID);

			if (episode != null && GameUtility.IsNullOrEmpty(episode.QuestList) == false)
			{
				UIStateManager.SendEventMessage("OpenQuest", episode.QuestList);
			}
		}

		if (GameUtility.IsNullOrEmpty(Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestClearList) == false)
		{
			Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestClearList.Clear();
		}
	}

	/// <summary>
	/// Next moves on with OpenReserveState, and Reward asks the server for the mission list instead
	/// of opening a view here. MissionClearList is cleared either way.
	/// </summary>
	void CallbackMission(CutscenePlayer.eClickType clickType)
	{
		if (clickType == CutscenePlayer.eClickType.Next)
		{
			UIStateManager.SendEventMessage("OpenReserveState");
		}
        else if (clickType == CutscenePlayer.eClickType.Reward)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_MissionList(HostID.HostID_Server, RmiContext.ReliableSend,
                Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
        }

        if (GameUtility.IsNullOrEmpty(Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionClearList) == false)
        {
            Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionClearList.Clear();
        }
    }

}
