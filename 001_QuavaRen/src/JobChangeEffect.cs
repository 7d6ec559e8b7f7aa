/*
 * Plays the job change celebration: spawns a job-specific effect, slides it into place, then fades
 * in the right-hand frame with the new job's name, description and a grid of skill slots. While
 * the timed sequence runs, IsAnimation is true and popup closing is locked through an event
 * message. OnCompleteEffect can cut the sequence short and snap every element to its final state.
 * Spawned effect and slot objects are held in GoEffect and SlotList and released in OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using QuavaRen;
using UnityEngine;

public class JobChangeEffect : MonoBehaviour
{
	private CJobChange JobData;
	private GameObject GoEffect;

	[SerializeField, Tooltip("JobChangeEffectFrame")]
	public UIPanel PanelMainFrame;
	[SerializeField, Tooltip("RightFrame")]
	public UIPanel PanelUIFrame;
	[SerializeField, Tooltip("ScrollViewSlot")]
	public UIPanel PanelScrollSlot;

	[SerializeField, Tooltip("RightFrame")]
	public TweenAlpha TweenAlphaMainFrame;
	[SerializeField, Tooltip("RightFrame")]
	public TweenAlpha TweenAlphaUIFrame;

	[SerializeField, Tooltip("JobName")]
	public UILabel LabelName;
	[SerializeField, Tooltip("JobDesc")]
	public UILabel LabelDesc;

	[SerializeField, Tooltip("Offset expression for JobName animation")]
	public Transform OffsetJobName;
	[SerializeField, Tooltip("JobChangePosition")]
	public Transform OffsetEffectEnter;
	[SerializeField, Tooltip("BGManager")]
	public SkillPanelSlot SkillPanelSlot;
	[SerializeField]
	public UIGrid Grid;

	/// <summary>
	/// Every slot instantiated into the grid, kept so that OnDestroy can destroy them.
	/// </summary>
	private List<GameObject> SlotList = new List<GameObject>();

	/// <summary>
	/// True while the timed sequence runs; OnCompleteEffect acts only while it is set.
	/// </summary>
	private bool IsAnimation = true;

	/// <summary>
	/// JobData must be assigned before the coroutine starts, because StartJobEffect runs up to its
	/// first wait at once and builds the effect name from JobData.
	/// </summary>
	public void OnEnter(CJobChange jobData)
	{
		JobData = jobData;
		gameObject.SetActive(true);

		// The right frame stays hidden until the effect has reached its resting place.
		PanelUIFrame.gameObject.SetActive(false);
		StartCoroutine(StartAnimation());
		RenewalUI();
	}

	public void RenewalUI()
	{
		// The description text depends on whether this is the first job level; level 1 uses one
		// text and every other level uses another.
		LabelName.text = string.Format("{0}", TableHelper.GetJobName((eREQUIREMENT_JOB)JobData.m_job, JobData.m_jobLevel));
		LabelDesc.text = TableHelper.GetText((JobData.m_jobLevel == 1) ? 50246 : 41023);

		// Only levels 1 and 2 add slots; any other level leaves the grid with only its existing
		// children.
		if (JobData.m_jobLevel == 1)
		{
			RenewalFirstJobSlot();
		}
		else if (JobData.m_jobLevel == 2)
		{
			RenewalSecondJobSlot();
		}

		// Repositioned after every slot is added so the grid lays out the new children.
		Grid.Reposition();
	}

	/// <summary>
	/// Adds a slot for each skill in the change data whose table row matches both the new job and
	/// the new job level, labelled with the skill's level, for example "Lv 3".
	/// </summary>
	private void RenewalFirstJobSlot()
	{
		for (int i = 0; i < JobData.m_skillList.Count; i++)
		{
			var skill = JobData.m_skillList[i];
			if (skill == null)
				continue;

			var skillData = TableHelper.GetSkillData(skill);
			if (skillData == null)
				continue;

			if (skillData.requirement_Job != (eREQUIREMENT_JOB)JobData.m_job)
				continue;

			if (skillData.job_Level != JobData.m_jobLevel)
				continue;

			SkillPanelSlot panelSlot = Instantiate(SkillPanelSlot);
			GameUtility.AddChild(panelSlot.gameObject, Grid.gameObject);
			panelSlot.Init(-1, skillData, false, false, false, string.Format("Lv {0}", skill.m_skillLevel), string.Empty, SkillStateMode.None, TableHelper.GetSkillText(skillData.name_String.index));
			panelSlot.gameObject.SetActive(true);
			SlotList.Add(panelSlot.gameObject);
		}
	}

	/// <summary>
	/// Uses the same thirteen-slot mapping as the popup frame: three job slots, then five of the
	/// player's own active group, then five of the other group; slots with no skill are skipped.
	/// </summary>
	private void RenewalSecondJobSlot()
	{
		bool isFirstJob = Singleton<VData>.Instance.Player.raceData.job_1 == Singleton<VData>.Instance.Player.Job;

		SkillStateMode mode = SkillStateMode.None;
		Table_SKILL_ACTIVE skillData = null;
		for (int i = 0; i < 13; i++)
		{
			if (i < 3)
			{
				mode = (isFirstJob == true) ? SkillStateMode.Job1 : SkillStateMode.Job2;
				skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(mode, i);
			}
			else if (i < 8)
			{
				mode = (isFirstJob == true) ? SkillStateMode.ActiveA : SkillStateMode.ActiveB;
				skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(mode, i - 3);
			}
			else if (i < 13)
			{
				mode = (isFirstJob == true) ? SkillStateMode.ActiveB : SkillStateMode.ActiveA;
				skillData = MonoSingletonWithCreate<SkillStateManager>.Instance.GetSkillData(mode, i - 8);
			}

			if (skillData != null)
			{
				SkillPanelSlot panelSlot = Instantiate(SkillPanelSlot);
				GameUtility.AddChild(panelSlot.gameObject, Grid.gameObject);
				panelSlot.Init(-1, skillData, false, false, false, string.Empty, string.Empty, SkillStateMode.None, TableHelper.GetSkillText(skillData.name_String.index));
				panelSlot.gameObject.SetActive(true);
				SlotList.Add(panelSlot.gameObject);
			}
		}

		// The grid is moved into the scroll panel and laid out left-pivoted, with cells 126 wide,
		// so that a long row of slots can scroll.
		if (PanelScrollSlot != null)
		{
			Grid.transform.parent = PanelScrollSlot.transform;
			Grid.transform.localPosition = new Vector3(-327f, 1.2f, 0);
			Grid.pivot = UIWidget.Pivot.Left;
			Grid.cellWidth = 126f;
		}
	}

	/// <summary>
	/// Closing is locked for the whole sequence and released at its end; the main frame fade runs
	/// in parallel and is not awaited.
	/// </summary>
	public IEnumerator StartAnimation()
	{
		IsAnimation = true;

		UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);

		StartCoroutine(FadeIn(TweenAlphaMainFrame));
		yield return StartCoroutine(StartJobEffect());
		
		UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);

		IsAnimation = false;
	}

	/// <summary>
	/// Waits the tween's duration so that callers yielding on it resume when the fade ends.
	/// </summary>
	private IEnumerator FadeIn(TweenAlpha tween)
	{
		tween.PlayForward();
		yield return new WaitForSeconds(tween.duration);
	}

	/// <summary>
	/// Timeline: spawn the effect at 1.3 times particle scale, wait 1 s, move it to
	/// OffsetEffectEnter over 0.5 s with an out-cubic ease, wait 0.5 s, show the right frame, then
	/// fade it in.
	/// </summary>
	IEnumerator StartJobEffect()
	{
		// The effect draws 50 above the main panel's starting render queue and takes this object's
		// layer.
		GoEffect = ResManager.LoadAndInstantiate("Effect", "UI/Class/" + this.GetJobEffectName(), false, true);
		GameUtility.AddChild(GoEffect.transform, this.transform, Vector3.zero);
		GameUtility.SetLayer(GoEffect, this.gameObject.layer);
		GameUtility.SetRenderInfo(GoEffect, PanelMainFrame.startingRenderQueue + 50, true);

		ParticleSystem particle = GoEffect.GetComponentInChildren<ParticleSystem>();
		ParticleScaler.Scale(particle, 1.3f);

		yield return new WaitForSeconds(1f);
		GoEffect.transform.DOMove(OffsetEffectEnter.position, 0.5f).SetEase(Ease.OutCubic);

		yield return new WaitForSeconds(0.5f);
		PanelUIFrame.gameObject.SetActive(true);
		// The job name offset follows the effect to its resting position.
		OffsetJobName.position = GoEffect.transform.position;
		
		yield return StartCoroutine(FadeIn(TweenAlphaUIFrame));
	}

	/// <summary>
	/// StopAllCoroutines also ends StartAnimation before it can release the close lock, so the lock
	/// is released here instead.
	/// </summary>
	public void OnCompleteEffect()
	{
		if (IsAnimation == true)
		{
			StopAllCoroutines();

			OnCompleteEffectDirection();

			OnCompleteEffectFX();

			IsAnimation = false;

			UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
		}
	}

	/// <summary>
	/// Stops the move tween and applies the sequence's end state directly: effect at the enter
	/// point, right frame shown and both panels fully opaque.
	/// </summary>
	private void OnCompleteEffectDirection()
	{
		GoEffect.transform.DOKill();
		GoEffect.transform.position = OffsetEffectEnter.position;
		PanelUIFrame.gameObject.SetActive(true);
		OffsetJobName.position = GoEffect.transform.position;

		PanelMainFrame.alpha = 1f;
		PanelUIFrame.alpha = 1f;
	}

	private void OnCompleteEffectFX()
	{
		if (GoEffect == null)
			return;

		// Replays the animator's current state at normalized time 1, so it jumps to that state's
		// end.
		Animator animator = GoEffect.GetComponentInChildren<Animator>();
		if (animator != null)
		{
			animator.Play(animator.GetCurrentAnimatorStateInfo(0).fullPathHash, 0, 1f);
		}

		ParticleSystem[] particleSystems = GoEffect.GetComponentsInChildren<ParticleSystem>();
		if (GameUtility.IsNullOrEmpty(particleSystems) == false)
		{
			// A start delay of 0 makes delayed particle systems start at once instead of later.
			for (int i = 0; i < particleSystems.Length; i++)
			{
				particleSystems[i].startDelay = 0f;
			}
		}
	}

	private string GetJobEffectName()
	{
		// The level suffix is added only above level 1; a level 2 knight gets
		// "FX_UI_Class2_Swordman_1", a level 1 knight gets "FX_UI_Class_Swordman_1".
		string jobName = JobData.m_jobLevel > 1 ? JobData.m_jobLevel.ToString() : string.Empty;

		switch ((eREQUIREMENT_JOB)JobData.m_job)
		{
		case eREQUIREMENT_JOB.KNIGHT:
			return string.Format("FX_UI_Class{0}_Swordman_1", jobName);
		case eREQUIREMENT_JOB.WARRIOR:
			return string.Format("FX_UI_Class{0}_Swordman_2", jobName);
		case eREQUIREMENT_JOB.SORCERER:
			return string.Format("FX_UI_Class{0}_Magician_1", jobName);
		case eREQUIREMENT_JOB.WIZARD:
			return string.Format("FX_UI_Class{0}_Magician_2", jobName);
		case eREQUIREMENT_JOB.ROGUE:
			return string.Format("FX_UI_Class{0}_Thief_1", jobName);
		case eREQUIREMENT_JOB.ASSASSIN:
			return string.Format("FX_UI_Class{0}_Thief_2", jobName);
		}

		// Jobs outside the six cases give an empty name.
		return string.Empty;
	}

	void OnDestroy()
	{
		if (GoEffect != null)
		{
			// The effect is released through ResManager, which also created it.
			ResManager.Destroy(GoEffect);
			GoEffect = null;
		}

		for (int i = 0; i < SlotList.Count; i++)
			Destroy(SlotList[i]);
		SlotList.Clear();
	}
}
