/*
 * Builds the job change popup from the player's race table row. Both frames get the same row, the
 * left frame with isLeft true and the right with false, so each subclass shows job_1 on the left
 * and job_2 on the right. The titles show the required level on the first change and the advanced
 * job name otherwise. The advanced job icon is set only for the second change.
 */
using UnityEngine;

public class JobChangePopup : MonoBehaviour
{
	[SerializeField]
	public UILabel[] LblTitles;
	[SerializeField]
	public UILabel LblDesc;
	[SerializeField]
	public UITexture TexAdvancedJob;

	[SerializeField]
	public JobPopupFrameBase FrameLeft;
	[SerializeField]
	public JobPopupFrameBase FrameRight;

	public void Init(bool isFirstJobChange)
	{
		// With no race row for the player's index, nothing in the popup is updated.
		Table_PC_RACE raceData = TableManager.Get<Table_PC_RACE>(Singleton<VData>.Instance.Player.pcRaceIndex);

		if (raceData != null)
		{
			if (FrameLeft)
				FrameLeft.Init(raceData, true);
			if (FrameRight)
				FrameRight.Init(raceData, false);
			
			InitTitle(isFirstJobChange, raceData.need_Job_Upgrade_Pc_Level);
			if (!isFirstJobChange)
				InitSecondIcon(raceData);
		}
	}

	// 타이틀 설정
	private void InitTitle(bool isFirstJobChange, int needLevel = 0)
	{
		// Every title label gets the same text: on the first change, text 98101 formatted with the
		// needed level, otherwise the level 2 name of the player's job.
		for (int i = 0; i < LblTitles.Length; ++i)
		{
			if (isFirstJobChange)
				LblTitles[i].text = string.Format(TableHelper.GetText(98101), needLevel);
			else
				LblTitles[i].text = TableHelper.GetJobName(Singleton<VData>.Instance.Player.Job, 2);
		}
		
		if (LblDesc != null)
			LblDesc.text = GetJobDesc(Singleton<VData>.Instance.Player.Job);
	}

	/// <summary>
	/// Covers the six known jobs; any other job gives an empty description.
	/// </summary>
	private string GetJobDesc(eREQUIREMENT_JOB type)
	{
		if (type == eREQUIREMENT_JOB.KNIGHT)
			return TableHelper.GetText(40006);

		else if (type == eREQUIREMENT_JOB.WARRIOR)
			return TableHelper.GetText(40007);

		else if (type == eREQUIREMENT_JOB.WIZARD)
			return TableHelper.GetText(40008);

		else if (type == eREQUIREMENT_JOB.SORCERER)
			return TableHelper.GetText(40009);

		else if (type == eREQUIREMENT_JOB.ASSASSIN)
			return TableHelper.GetText(40010);

		else if (type == eREQUIREMENT_JOB.ROGUE)
			return TableHelper.GetText(40011);

		return string.Empty;
	}

	// 전직 아이콘 설정
	private void InitSecondIcon(Table_PC_RACE raceData)
	{
		if (TexAdvancedJob == null)
			return;

		// The icon name is built from the race's class type and the player's job at level 2, and
		// loaded as a PNG from the JobIcon folder.
		string name = IconTextureManager.GetJobTextureName(raceData.class_Type, Singleton<VData>.Instance.Player.Job, 2);
		TexAdvancedJob.mainTexture = ResManager.Load<Texture2D>("Image", string.Format("JobIcon/{0}.PNG", name));
	}
}
