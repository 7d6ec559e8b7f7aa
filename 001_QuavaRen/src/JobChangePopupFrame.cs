/*
 * Fills one side of the first job change popup: job_1 on the left or job_2 on the right, at job
 * level 1. SetInfo sets the icon, titles and description. SetSkill clones the TexIcon template
 * under each icon offset, with the skill texture for that offset's index.
 */
using UnityEngine;

public class JobChangePopupFrame : JobPopupFrameBase
{
	[SerializeField]
	public UILabel[] LblTitles;
	[SerializeField]
	public UILabel LblDesc;
	[SerializeField]
	public UITexture TextureJobIcons;

	protected override void SetInfo(Table_PC_RACE raceData, bool isLeft)
	{
		base.SetInfo(raceData, isLeft);

		if (raceData == null)
			return;

		// 텍스쳐 설정
		if (TextureJobIcons != null)
		{
			string name = IconTextureManager.GetJobTextureName(raceData.class_Type, isLeft == true ? raceData.job_1 : raceData.job_2, 1);
			TextureJobIcons.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, name);
		}

		// 제목 설정
		for (int i = 0; i < LblTitles.Length; ++i)
		{
			if (LblTitles[i] != null)
				LblTitles[i].text = TableHelper.GetJobName(isLeft == true ? raceData.job_1 : raceData.job_2, 1);
		}

		// 설명 설정
		if (LblDesc != null)
		{
			// A side with no description code leaves the label's text unchanged.
			Table_Code code = isLeft == true ? raceData.job_1_Desc : raceData.job_2_Desc;
			if (code != null)
				LblDesc.text = TableHelper.GetText(code.index);
		}
	}

	protected override void SetSkill(Table_PC_RACE raceData, bool isLeft)
	{
		base.SetSkill(raceData, isLeft);

		if (raceData == null)
			return;

		Table_SKILL_ACTIVE skillData = null;

		for (int i = 0; i < GoIconOffsets.Length; ++i)
		{
			// Offsets with no skill for their index get no icon.
			skillData = TableHelper.GetJobSkillData(raceData, isLeft, 1, i);
			if (skillData == null)
				continue;

			UITexture texture = Instantiate(TexIcon);
			GameUtility.AddChild(texture.transform, GoIconOffsets[i].transform);
			texture.mainTexture = ResManager.Load<Texture2D>("Image", string.Format("SkillIcon/{0}.png", skillData.icon));
		}

		// The template is hidden after the clones are made; each clone is a copy of the template
		// and is not hidden.
		TexIcon.cachedGameObject.SetActive(false);
	}
}
