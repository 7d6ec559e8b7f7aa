/*
 * Shows the attendance stamp board. OnEnter stores the player's stamp record and the result of
 * today's check, writes the day count, then builds one item for each Table_STAMP row. Rows are
 * read by 1-based index, and each becomes a clone of the regular template or the seventh-day
 * template, parented under the matching offset transform. Each clone receives its number, its
 * table row and a reward state found by comparing its index with the stamp count and the check
 * result.
 */
using System.Collections.Generic;
using UnityEngine;

public class AttendancePopup : MonoBehaviour
{
	public enum StampRewardType
	{
		Rewarded,
		Rewarding,
		DontReward
	}

	public struct StampData
	{
		public StampData(int number, Table_STAMP rewardData, StampRewardType rewardType)
		{
			this.number = number;
			RewardData = rewardData;
			RewardType = rewardType;
		}

		public int number;
		public Table_STAMP RewardData;
		public StampRewardType RewardType;
	}

	private QuavaRen.CUserAttendanceStamp AttendanceStamp;
	private QuavaRen.AttendanceStampCheckResult AttendanceStampResult;

	[SerializeField]
	AttendanceItem AttendanceItemObject;
	[SerializeField]
	AttendanceItem AttendanceItemObject7Day;

	[SerializeField]
	private Transform[] TransOffsetStemps;
	[SerializeField]
	private UILabel LabelTitle;
	[SerializeField]
	private UILabel LabelTitleShadow;
	[SerializeField]
	private UILabel LabelDay;

	private List<AttendanceItem> AttendanceItemList = new List<AttendanceItem>();

	private void Awake()
	{
		LabelTitle.text = TableHelper.GetText( 98400 );
		LabelTitleShadow.text = TableHelper.GetText( 98400 );
	}

	public void OnEnter(QuavaRen.CUserAttendanceStamp attendanceStamp, QuavaRen.AttendanceStampCheckResult attendanceStampResult)
	{
		AttendanceStamp = attendanceStamp;
		AttendanceStampResult = attendanceStampResult;

		// The label shows the stamp count followed by the text for entry 98401.
		LabelDay.text = string.Format("{0} {1}", AttendanceStamp.m_stampCount, TableHelper.GetText( 98401 ) );

		RenewalItem();
	}

	public void OnDestroy()
	{
		// 생성된 stamp listitem 파괴
		for ( int i = 0; i < AttendanceItemList.Count; i++ )
		{

			Object.Destroy( AttendanceItemList[i] );
		}
		AttendanceItemList = null;
	}

	void RenewalItem()
	{
		// 같은 리스트에 템플릿과 생성될 stamp가 공존 하기 때문에
		// 템플릿은 비활성해준다

		// AttendanceItemObject, AttendanceItemObject7Day 를 각각 생성해본다.

		int tableSize = TableManager.GetDataCount<Table_STAMP>(); 

		// i is 0-based for TransOffsetStemps while table rows start at 1, so TransOffsetStemps
		// must hold at least as many transforms as Table_STAMP has rows.
		for (int i = 0; i < tableSize; i++)
		{
			int index = i + 1;
			Table_STAMP dataStamp = TableManager.Get<Table_STAMP>(index);
			if ( dataStamp == null )
			{
				Debug.LogError( "Table_STAMP Is Null // Index : " + index );
				continue;
			}

			AttendanceItem attendance = null;

			// Indexes 7, 14, 21 and so on use the seventh-day template, and all other indexes use
			// the regular one.
			if ( index % 7 == 0 )
			{
				attendance = Object.Instantiate( AttendanceItemObject7Day );
			}
			else
			{
				attendance = Object.Instantiate( AttendanceItemObject );
			}

			int offsetIndex = i;

			GameUtility.AddChild(attendance.transform, TransOffsetStemps[offsetIndex], Vector3.zero );
			AttendanceItemList.Add(attendance);
			attendance.OnEnter(new StampData(i + 1, dataStamp, GetStampRewardType(index)));
		}
		// The templates are hidden only after the loop, so every clone is made from a still-active
		// template.
		AttendanceItemObject.gameObject.SetActive( false );
		AttendanceItemObject7Day.gameObject.SetActive( false );
	}

	StampRewardType GetStampRewardType(int index)
	{
		// Example with m_stampCount 3: indexes 1 and 2 are Rewarded, index 3 is Rewarding after OK
		// or Rewarded after ALREADY_STAMP, and index 4 onward is DontReward. With any other check
		// result, index 3 also falls through to DontReward.
		if (index == AttendanceStamp.m_stampCount && AttendanceStampResult == QuavaRen.AttendanceStampCheckResult.OK)
		{
			// 현재 받을수 있는 보상
			return StampRewardType.Rewarding;
		}
		else if (index == AttendanceStamp.m_stampCount && AttendanceStampResult == QuavaRen.AttendanceStampCheckResult.ALREADY_STAMP)
		{
			// 이미 받은 보상
			return StampRewardType.Rewarded;
		}
		else if (index < AttendanceStamp.m_stampCount)
		{
			// 이미 받은 보상
			return StampRewardType.Rewarded;
		}
		else
		{
			// 아직 받을 수 없는 보상
			return StampRewardType.DontReward;
		}
	}
}
