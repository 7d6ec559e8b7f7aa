/*
 * Keeps the player's daily, weekly and event mission lists as received from the server, each
 * sorted so DONE entries come first and REWARDED ones last. The two Init overloads replace whole
 * lists, and the event one also saves what arrived into ApplicationManager's LocalInfo. SetMission
 * overwrites a single matching entry in place without re-sorting. IsMissionDone answers for day
 * and week from these lists but for events from LocalInfo, and MissionState reads it when it
 * exits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuavaRen;
using UnityEngine;

public class MissionStateManager : MonoSingletonWithCreate<MissionStateManager> {
	// 로딩 여부
	public bool IsLoadMission = false;

	// 기본 임무 리스트
	public List<CUserMission> DailyMissionList { get; private set; }
	public List<CUserMission> WeekMissionList { get; private set; }

	// 이벤트 임무 리스트
	public List<CUserEventMission> EventMissionList { get; private set; }

	/// <summary>
	/// 기본 임무 리스트 초기화
	/// </summary>
	public void Init(CUserMissionList missionList) {
		if (missionList == null) {
			Debug.LogError("missionList is null!!");
			return;
		}

		if (missionList.m_missionList != null) {
			if (missionList.m_missionList.ContainsKey((int)eDAY_TYPE.DAY) == true) {
				// ToList copies the values into a new list; a day type missing from the dictionary
				// keeps the previous list, which may still be null.
				DailyMissionList = missionList.m_missionList[(int)eDAY_TYPE.DAY].Values.ToList();
				DailyMissionList.Sort(CompareMission);
			}

			if (missionList.m_missionList.ContainsKey((int)eDAY_TYPE.WEEK) == true) {
				WeekMissionList = missionList.m_missionList[(int)eDAY_TYPE.WEEK].Values.ToList();
				WeekMissionList.Sort(CompareMission);
			}
		}
	}
	// 이벤트 임무 리스트 초기화
	public void Init(List<CUserEventMission> missionList) {

		if ( GameUtility.OutOfRange(0, missionList) == true ) {
			EventMissionList = new List<CUserEventMission>();
		}
		else {
			// The caller's list is kept by reference, so the Sort below reorders the caller's list
			// as well.
			EventMissionList = missionList;
		}

		EventMissionList.Sort(CompareMission);

		// 서버에서 Event Mission 리스트 수신 마다 Save
		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.SetRecvEventMissionList(missionList);
		LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
	}

	// 기본 임무 내용 업데이트
	public void SetMission(eDAY_TYPE type, CUserMission mission) {
		if (mission == null) {
			Debug.LogError("mission is null!!");
			return;
		}

		List<CUserMission> missionList = null;
		switch (type) {
			case eDAY_TYPE.DAY:
				missionList = DailyMissionList;
				break;
			case eDAY_TYPE.WEEK:
				missionList = WeekMissionList;
				break;
		}

		if (GameUtility.OutOfRange(0, missionList) == true) {
			return;
		}	

		for (int i = 0; i < missionList.Count; i++) {
			if (missionList[i] == null) {
				continue;
			}

			// An entry matches only when both mission index and template ID agree. The first match
			// is replaced and the search stops; no match leaves the list unchanged.
			if (missionList[i].m_mission_index == mission.m_mission_index
				&& missionList[i].m_templateID == mission.m_templateID) {

				// The replaced entry keeps its position even if its state changed, so sort order
				// can lag until the next Init.
				missionList[i] = mission;
				if (type == eDAY_TYPE.DAY) {
					DailyMissionList = missionList;
				}
				else if (type == eDAY_TYPE.WEEK) {
					WeekMissionList = missionList;
				}
				return;
			}
		}
	}
	// 이벤트 임무 내용 업데이트
	public void SetMission(CUserEventMission mission) {
		if (mission == null) {
			Debug.LogError("mission is null!!");
			return;
		}

		if (GameUtility.OutOfRange(0, EventMissionList) == true) {
			return;
		}

		for (int i = 0; i < EventMissionList.Count; i++) {
			if (EventMissionList[i] == null) {
				continue;
			}

			// Event missions match on m_index alone.
			if ( EventMissionList[i].m_index == mission.m_index ) {
				EventMissionList[i] = mission;
				return;
			}
		}
	}

	public bool IsMissionDone() {
		return IsMissionDoneTabType(MissionTabType.Day)
			|| IsMissionDoneTabType(MissionTabType.Week)
			|| IsMissionDoneTabType(MissionTabType.Event);
	}

	/// <summary>
	/// Returns true as soon as one daily or weekly entry is DONE, skipping null entries; a list for
	/// which OutOfRange(0, ...) holds gives false.
	/// </summary>
	public bool IsMissionDoneTabType(MissionTabType type) {
		// 일일, 주간 임무는 서버에서 수신 마다 최신화된 것으로 판단하고, Local에서 로딩하지 않음(서버 참조)
		if (type == MissionTabType.Day || type == MissionTabType.Week) {
			List<CUserMission> missionList = null;
			switch (type) {
				case MissionTabType.Day:
					missionList = DailyMissionList;
					break;
				case MissionTabType.Week:
					missionList = WeekMissionList;
					break;
			}

			if (GameUtility.OutOfRange(0, missionList) == true) {
				return false;
			}	
			
			for (int i = 0; i < missionList.Count; i++) {
				if (missionList[i] == null) {
					continue;
				}

				if (missionList[i].m_missionState == QuavaRen.MissionState.DONE) {
					return true;
				}
			}
		}
		// 이벤트 임무는 Local에 저장해서 관리하기 때문에 Local을 참조함
		else if (type == MissionTabType.Event) {
			return MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsNewEventMissionList();
		}

		return false;
	}

	/// <summary>
	/// Ranks DONE first, REWARDED last and everything else in between; for example, states
	/// REWARDED, other, DONE sort to DONE, other, REWARDED. List.Sort is not stable, so missions of
	/// equal rank may not keep their server order.
	/// </summary>
	private int CompareMission(CUserMission a, CUserMission b) {
		bool isDoneA = a.m_missionState == QuavaRen.MissionState.DONE;
		bool isDoneB = b.m_missionState == QuavaRen.MissionState.DONE;

		if (isDoneA == true && isDoneB == false) {
			return -1;
		}
		else if (isDoneA == false && isDoneB == true) {
			return 1;
		}

		bool isRewardedA = a.m_missionState == QuavaRen.MissionState.REWARDED;
		bool isRewardedB = b.m_missionState == QuavaRen.MissionState.REWARDED;

		if (isRewardedA == true && isRewardedB == false) {
			return 1;
		}
		else if (isRewardedA == false && isRewardedB == true) {
			return -1;
		}

		return 0;
	}
	/// <summary>
	/// Same ranking for event missions, using raw status codes: 3 goes in the first rank and 4 in
	/// the last.
	/// </summary>
	private int CompareMission(CUserEventMission a, CUserEventMission b) {
		bool isDoneA = a.m_status == 3;
		bool isDoneB = b.m_status == 3;

		if (isDoneA == true && isDoneB == false) {
			return -1;
		}
		else if (isDoneA == false && isDoneB == true) {
			return 1;
		}

		bool isRewardedA = a.m_status == 4;
		bool isRewardedB = b.m_status == 4;

		if (isRewardedA == true && isRewardedB == false) {
			return 1;
		}
		else if (isRewardedA == false && isRewardedB == true) {
			return -1;
		}

		return 0;
	}
}
