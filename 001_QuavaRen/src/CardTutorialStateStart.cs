/// <summary>
/// Entry state. On OpenTutorialDungeonClear it moves to Page01 only if IsTutorial returns true.
/// IsTutorial returns false when any chapter whose template ID matches the table's condition code
/// is in a state below DONE; with no matching chapter, it returns true.
/// </summary>
public class CardTutorialStateStart : CardTutorialBaseState
{
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		if (msg.Msg == "OpenTutorialDungeonClear" && IsTutorial())
		{
			OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage01));
		}
	}

	private bool IsTutorial()
	{
		for (int i = 0; i < Singleton<VData>.Instance.EpisodeMng.EpisodeList.Count; i++)
		{
			for (int j = 0; j < Singleton<VData>.Instance.EpisodeMng.EpisodeList[i].ChapterList.Count; j++)
			{
				if (Singleton<VData>.Instance.EpisodeMng.EpisodeList[i].ChapterList[j].m_templateID == OwnerTutorialPlayer.CurTable.tutorial_Conditon_Codename.index && Singleton<VData>.Instance.EpisodeMng.EpisodeList[i].ChapterList[j].m_chapter_state < QuavaRen.ChapterState.DONE)
				{
					return false;
				}
			}
		}
		return true;
	}
}
