/*
 * Fills one side of the advanced job change popup, picked by the isLeft flag that the base class
 * Init passes into SetSkill. The left side loads up to thirteen skill icon textures from the
 * player's current skill slots. The right side shows a job-specific title and description and a
 * scrolling list of reward items. Both sides place two point sprites around the title. On the
 * right side the reward icon row is cached in IconData before the wrap content is reset, because
 * the item callback reads that field each time an entry scrolls into view.
 */
using UnityEngine;

public class AdvancedJobChangePopupFrame : JobPopupFrameBase
{
	[SerializeField]
	public UISprite SprPointLeft;
	[SerializeField]
	public UISprite SprPointRight;
	[SerializeField]
	public UILabel LblTitle;
	[SerializeField]
	public UILabel LblDesc;
	[SerializeField]
	public UITexture[] JobSkillTexArr;
	[SerializeField]
	public UIScrollView ScrollViewJobItem;
	[SerializeField]
	public UIWrapContent WrapContentJobItem;

	/// <summary>
	/// Reward icon row for the player's job, set by SetAdvancedJobItem and read by
	/// OnInitializeJobItem; null when the job has no row.
	/// </summary>
	private Table_MAP_REWARD_ITEM_ICON IconData;

	/// <summary>
	/// The base call runs first, then the title, then either the skill textures (left) or the
	/// reward list (right).
	/// </summary>
	protected override void SetSkill(Table_PC_RACE raceData, bool isLeft)
	{
		base.SetSkill(raceData, isLeft);

		// 스킬 정보 갱신
		InitTitle(isLeft);

		if (isLeft == true)
			SetJobSkill(raceData);
		else
			SetAdvancedJobItem();
	}

	// 타이틀 설정
	private void InitTitle(bool isLeft)
	{
		// The point sprites are positioned only when the title label exists, because their offset
		// depends on its printed width.
		if (LblTitle != null)
		{
			LblTitle.text = isLeft == true ? TableHelper.GetText(41015) : GetRightTitle();
			// Each point sits 18 units beyond half the printed width, at height 2; a title 100
			// wide gives size 50 and points at x -68 and 68.
			float size = LblTitle.printedSize.x * 0.5f;

			if (SprPointLeft != null)
				SprPointLeft.transform.localPosition = new Vector3(-size - 18f, 2f, 0f);

			if (SprPointRight != null)
				SprPointRight.transform.localPosition = new Vector3(size + 18f, 2f, 0f);
		}
	}

	// 스킬 텍스쳐 설정
	private void SetJobSkill(Table_PC_RACE raceData)
	{
		// Returns when raceData is null or the range check on index 0 of the texture array fails.
		if (raceData == null || GameUtility.OutOfRange(0, JobSkillTexArr))
			return;

		// The player counts as first-job when their job matches job_1; this decides which skill
		// group fills each block of slots.
		bool isFirstJob = Singleton<VData>.Instance.Player.Job == raceData.job_1;

		SkillStateMode mode = SkillStateMode.None;
		Table_SKILL_ACTIVE skillData = null;
		for (int i = 0; i < JobSkillTexArr.Length; ++i)
		{
			if (JobSkillTexArr[i] == null)
				continue;

			// Indices 0 to 2 read Job1 or Job2 slots 0 to 2, indices 3 to 7 read slots 0 to 4 of
			// the player's own active group, and indices 8 to 12 read slots 0 to 4 of the other
			// group; for a second-job player, i = 9 reads ActiveA slot 1.
			if (i < 3)
			{
				mode = isFirstJob == true ? SkillStateMode.Job1 : SkillStateMode.Job2;
				skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(mode, i);
			}
			else if (i < 8)
			{
				mode = isFirstJob == true ? SkillStateMode.ActiveA : SkillStateMode.ActiveB;
				skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(mode, i - 3);
			}
			else if (i < 13)
			{
				mode = isFirstJob == true ? SkillStateMode.ActiveB : SkillStateMode.ActiveA;
				skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(mode, i - 8);
			}
			else
			{
				skillData = null;
			}

			// A texture whose slot has no skill, or an index of 13 or more, keeps whatever texture
			// it had before.
			if (skillData != null)
			{
				string path = string.Format("SkillIcon/{0}.png", skillData.icon);
				JobSkillTexArr[i].mainTexture = ResManager.Load<Texture2D>("Image", path);
			}
		}
	}

	// 전직 아이템 관련 연출
	private void SetAdvancedJobItem()
	{
		IconData = GetAdvancedJobItemData();

		if (LblDesc)
			LblDesc.text = GetRightDesc();

		WrapContentJobItem.minIndex = 0;
		// maxIndex stops before the first null entry; five entries with index 3 null give
		// firstNull 3 and maxIndex 2, while no nulls give Count - 1.
		int firstNull = IconData == null ? -1 : IconData.reward_Item.FindIndex(data => data == null);
		WrapContentJobItem.maxIndex = IconData == null ? 0 : (firstNull < 0 ? IconData.reward_Item.Count : firstNull) - 1;
		// The callback is set before the reset so that the reset initializes items through
		// OnInitializeJobItem, which depends on IconData.
		WrapContentJobItem.onInitializeItem = OnInitializeJobItem;
		NGUIUtility.ResetWrapContent(ScrollViewJobItem, WrapContentJobItem);
	}

	/// <summary>
	/// Called per visible entry; when IconData is null it returns without touching the entry's
	/// active state.
	/// </summary>
	private void OnInitializeJobItem(GameObject go, int wrapIndex, int realIndex)
	{
		if (IconData == null)
			return;

		// Entries past the list, null reward entries or rows missing from the item table are
		// hidden instead of shown empty.
		if (GameUtility.OutOfRange(realIndex, IconData.reward_Item) || IconData.reward_Item[realIndex] == null)
		{
			go.SetActive(false);
			return;
		}

		Table_ITEM_INFO itemData = TableManager.Get<Table_ITEM_INFO>(IconData.reward_Item[realIndex].index);
		if (itemData == null)
		{
			go.SetActive(false);
			return;
		}

		ItemSlot frame = go.GetComponent<ItemSlot>();

		// An entry without an ItemSlot is logged and left in its current active state.
		if (frame == null)
		{
			Debug.LogError("ItemSlot Is Null");
			return;
		}

		go.SetActive(true);
		frame.Init(itemData, ItemSlot.StateMode.Idle);
	}

	/// <summary>
	/// Maps each of the six known jobs to a reward icon row; any other job leaves iconIndex at 0,
	/// which returns null.
	/// </summary>
	private Table_MAP_REWARD_ITEM_ICON GetAdvancedJobItemData()
	{
		int iconIndex = 0;

		switch (Singleton<VData>.Instance.Player.Job)
		{
		case eREQUIREMENT_JOB.KNIGHT:
			iconIndex = 10000;
			break;

		case eREQUIREMENT_JOB.WARRIOR:
			iconIndex = 10001;
			break;

		case eREQUIREMENT_JOB.SORCERER:
			iconIndex = 10002;
			break;

		case eREQUIREMENT_JOB.WIZARD:
			iconIndex = 10003;
			break;

		case eREQUIREMENT_JOB.ROGUE:
			iconIndex = 10004;
			break;

		case eREQUIREMENT_JOB.ASSASSIN:
			iconIndex = 10005;
			break;
		}

		if(iconIndex.Equals(0))
			return null;

		return TableManager.Get<Table_MAP_REWARD_ITEM_ICON>(iconIndex);
	}

	// 우측 타이틀
	private string GetRightTitle()
	{
		// The title and description switches cover the same six jobs; any other job gets an empty
		// string.
		switch (Singleton<VData>.Instance.Player.Job)
		{
		case eREQUIREMENT_JOB.KNIGHT:
			return TableHelper.GetText(41016);

		case eREQUIREMENT_JOB.WARRIOR:
			return TableHelper.GetText(41017);

		case eREQUIREMENT_JOB.SORCERER:
			return TableHelper.GetText(41018);

		case eREQUIREMENT_JOB.WIZARD:
			return TableHelper.GetText(41019);

		case eREQUIREMENT_JOB.ROGUE:
			return TableHelper.GetText(41020);

		case eREQUIREMENT_JOB.ASSASSIN:
			return TableHelper.GetText(41021);

		default:
			return string.Empty;
		}
	}

	// 우측 설명
	private string GetRightDesc()
	{
		switch (Singleton<VData>.Instance.Player.Job)
		{
		case eREQUIREMENT_JOB.KNIGHT:
			return TableHelper.GetText(41028);

		case eREQUIREMENT_JOB.WARRIOR:
			return TableHelper.GetText(41029);

		case eREQUIREMENT_JOB.SORCERER:
			return TableHelper.GetText(41030);

		case eREQUIREMENT_JOB.WIZARD:
			return TableHelper.GetText(41031);

		case eREQUIREMENT_JOB.ROGUE:
			return TableHelper.GetText(41032);

		case eREQUIREMENT_JOB.ASSASSIN:
			return TableHelper.GetText(41033);

		default:
			return string.Empty;
		}
	}
}
