using UnityEngine;

/// <summary>
/// Drives the tutorials. The server keeps the last tutorial the hero completed
/// (m_tutorialIndex); PlayTutorial(n) starts the next one, the first Table_TUTORIAL row above n,
/// as a CutsceneTutorialPlayer whose start state waits for the event that begins it. The pages
/// then use the talk window (TutorialTalk) and the focus overlay (TutorialFocus) made here. The
/// end goes through the server: the pages send REQ_TutorialCheck, and its answer
/// (ResCompleteTutorialSuccess) closes this tutorial and starts the next.
/// </summary>
public partial class TutorialManager : MonoSingletonWithCreateDontDestory<TutorialManager>
{
	/// <summary>
	/// Set by the pages when the player skipped (true) or finished (false) the tutorial, before
	/// they ask the server to close it.
	/// </summary>
	public bool IsSkip = false;

	/// <summary>
	/// The dialog the tutorial talk shows next (-1 when it has ended).
	/// </summary>
	public int CurrentTalkCode = -1;

	/// <summary>
	/// The skill level the skill tutorial lowers to 1 for its pages and puts back afterwards
	/// (the first ActiveA skill's own level until Page05 saves it).
	/// </summary>
	public int OrigineTutorialSkillLevel
	{
		get { return SavedSkillLevel > 0 ? SavedSkillLevel : Singleton<VData>.Instance.Player.SkillDict[UserSkillType.ActiveA][0].m_skillLevel; }
		set { SavedSkillLevel = value; }
	}

	int SavedSkillLevel;

	bool isPlaying = false;

	/// <summary>
	/// True from the first page of a tutorial until it ends; false while a tutorial still waits
	/// for its start event.
	/// </summary>
	public bool IsPlaying
	{
		get
		{
			RefreshPlaying();
			return isPlaying;
		}
	}

	partial void RefreshPlaying();
	partial void StartNextTutorial(long lastTutorialIndex);

	/// <summary>
	/// Starts the tutorial after lastTutorialIndex (the last one completed; 0 for a new hero).
	/// A tutorial already set up is dropped first. Nothing starts after the last row.
	/// </summary>
	public void PlayTutorial(long lastTutorialIndex)
	{
		StartNextTutorial(lastTutorialIndex);
	}
}
