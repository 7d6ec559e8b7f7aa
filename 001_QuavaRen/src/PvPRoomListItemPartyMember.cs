/*
 * Shows or hides one party member's job icon and level in a room list entry.
 */
using QuavaRen;
using UnityEngine;

public class PvPRoomListItemPartyMember : MonoBehaviour
{
	public UITexture TexIcon;

	public UILabel LblLevel;

	public void Init(bool isEnable, CPvP3_WaitingRoomHero hero = null)
	{
		if ((bool)TexIcon)
		{
			TexIcon.gameObject.SetActive(isEnable);
		}
		if ((bool)LblLevel)
		{
			LblLevel.gameObject.SetActive(isEnable);
		}
		// Past this point hero is read, so callers pass a hero whenever isEnable is true.
		if (!isEnable)
		{
			return;
		}
		if ((bool)LblLevel)
		{
			LblLevel.text = string.Format("Lv. {0}", (object)hero.m_level);
		}
		if ((bool)TexIcon)
		{
			// The icon name combines the race row's class type with the hero's job and job level;
			// if there is no race row, the previous texture stays.
			Table_PC_RACE table_PC_RACE = TableManager.Get<Table_PC_RACE>(hero.m_template_id);
			if (table_PC_RACE != null)
			{
				string jobTextureName = IconTextureManager.GetJobTextureName(table_PC_RACE.class_Type, (eREQUIREMENT_JOB)hero.m_job, hero.m_jobLevel);
				TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, jobTextureName);
			}
		}
	}
}
