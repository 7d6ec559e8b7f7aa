using UnityEngine;

/// <summary>
/// One gain shown by the level-up popup: the action points or skill points earned, or a skill
/// that opened.
/// </summary>
public class LevelUpRewardSlot : MonoBehaviour
{
	public UITexture	TexIcon;
	public UILabel		LabelName;
	public UILabel		LabelValue;

	public void RenewalActionPoint()
	{
		SetIcon(MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.ActionPt));
		SetText(IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.ACTION_POINT), string.Format("+{0}", LevelUpUtil.ActionPoint));
	}

	public void RenewalSkillPoint()
	{
		SetIcon(MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexGoodsType.SkillPt));
		SetText(string.Empty, string.Format("+{0}", LevelUpUtil.SkillPoint));
	}

	/// <summary>
	/// The skill's icon ("SkillIcon/<icon>.png" of the "Image" resources) and name.
	/// </summary>
	public void RenewalOpenSkill(Table_SKILL_ACTIVE skillData)
	{
		if (skillData == null)
			return;
		SetIcon(string.IsNullOrEmpty(skillData.icon) ? null : ResManager.Load<Texture2D>("Image", string.Format("SkillIcon/{0}.png", skillData.icon)));
		SetText(skillData.name_String != null ? TableHelper.GetSkillText(skillData.name_String.index) : string.Empty, string.Empty);
	}

	void SetIcon(Texture texture)
	{
		if (TexIcon != null)
			TexIcon.mainTexture = texture;
	}

	void SetText(string name, string value)
	{
		if (LabelName != null)
			LabelName.text = name;
		if (LabelValue != null)
			LabelValue.text = value;
	}
}
