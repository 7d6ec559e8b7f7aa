/// <summary>
/// Fills a row of up to five reward slots from LevelUpUtil, in this order: an action point slot, a
/// skill point slot, then one slot per opened skill. Each slot is cloned from a template into the
/// next slot offset. Making the skill point slot also adds those points to the player's data.
/// OnEnter then shifts the scroll view right by half a cell for each empty slot; for example, three
/// slots in 100-wide cells move it 100.
/// </summary>
public class LevelUpRewardFrame : UnityEngine.MonoBehaviour
{
	private const int MaxSlotSize = 5;

	public UIScrollView ScrollView;
	public UIGrid Grid;
	public UnityEngine.Transform[] SlotOffsets;
	public LevelUpRewardSlot LevelUpSlot;

	private int CurrentIndex;

	public void OnEnter()
	{
		ScrollView.enabled = false;
		OnRenewal();
		ResetPosition();
	}

	public void OnRenewal()
	{
		CreateActionPoint();
		CreateSkillPoint();
		CreateSkill();
	}

	public void CreateActionPoint()
	{
		if (LevelUpUtil.ActionPoint > 0)
		{
			var slot = CreateSlot();
			slot.RenewalActionPoint();
		}
	}

	public void CreateSkillPoint()
	{
		if (LevelUpUtil.SkillPoint > 0)
		{
			var slot = CreateSlot();
			slot.RenewalSkillPoint();

			Singleton<VData>.Instance.Player.setSkillPoint(Singleton<VData>.Instance.Player.skillPoint + LevelUpUtil.SkillPoint);
		}
	}

	public void CreateSkill()
	{
		for(int i = 0; i < LevelUpUtil.OpenSkillList.Count; ++i)
		{
			if(LevelUpUtil.OpenSkillList[i] == null)
				continue;

			var TableInfo = TableManager.Get<Table_SKILL_GROUP>(LevelUpUtil.OpenSkillList[i].index);
			// Only the first skill of each group is shown, and a group with no first entry is
			// skipped.
			if(GameUtility.IsNullOrEmpty(TableInfo.skill_Group) || TableInfo.skill_Group[0] == null)
				continue;

			var ActiveSkillTable = TableManager.Get<Table_SKILL_ACTIVE>(TableInfo.skill_Group[0].index);
			if (ActiveSkillTable == null)
			{
				continue;
			}

			var slot = CreateSlot();
			slot.RenewalOpenSkill(ActiveSkillTable);
		}
	}

	private LevelUpRewardSlot CreateSlot()
	{
		var inst = UnityEngine.Object.Instantiate(LevelUpSlot);
		// SlotOffsets needs an entry for every slot that is made, or the index runs past its end.
		GameUtility.AddChild(inst.transform, SlotOffsets[CurrentIndex++], UnityEngine.Vector3.zero);
		inst.gameObject.SetActive(true);

		return inst;
	}

	public void ResetPosition()
	{
		if (CurrentIndex >= MaxSlotSize)
			return;

		UnityEngine.Vector3 offset = UnityEngine.Vector3.zero;
		int differNum = MaxSlotSize - CurrentIndex;
		if (differNum > 0)
		{
			offset.x = differNum * (Grid.cellWidth * 0.5f);
		}

		ScrollView.transform.localPosition += offset;
	}

	public System.Collections.IEnumerator CorEffect()
	{
		yield return null;
	}
}
