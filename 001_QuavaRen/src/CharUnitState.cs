using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Base of a unit's (animation) states, one at a time on the unit's state machine
/// (CharUnit.AddStateImmediately): what the unit shows. Finds the clip of a state code in the
/// animation table (the unit's controller name) and plays it on the unit's Animator.
/// </summary>
public class CharUnitState : FiniteState<GameUnit>
{
	protected GameUnit Owner;

	/// <summary>
	/// The animation row now played (null when the code has no row for the unit's controller).
	/// </summary>
	protected Table_ANI_DATA CurAniData = null;

	public CharUnitState()
	{ }

	public override void Init(FiniteStateMachine<GameUnit> machine)
	{
		base.Init(machine);
		Owner = machine.Owner;
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Owner = Machine.Owner;
	}

	/// <summary>
	/// The clip now played resists knock-back, knock-down, stun and pull alike (super armor).
	/// </summary>
	public bool IsAniSuperArmor
	{
		get { return CurAniData != null && GetSuperArmor(CurAniData).getArmor; }
	}

	/// <summary>
	/// Plays the clip (the Animator's state of that name) from its start.
	/// </summary>
	public void PlayAnimation(string name, bool loop)
	{
		Animator animator = GetAnimator();
		if (animator == null || string.IsNullOrEmpty(name))
			return;

		animator.Play(name, 0, 0.0f);
		AnimationClip clip = FindClip(animator, name);
		if (clip != null)
			clip.isLooping = loop;
	}

	/// <summary>
	/// Plays the clip of the state code; the one already playing goes on unless restart is set.
	/// </summary>
	protected void PlayAnimation(estateCode code, bool restart)
	{
		CurAniData = GetAniData(code);

		Animator animator = GetAnimator();
		if (animator == null)
			return;

		string name = (CurAniData != null) ? CurAniData.path : code.ToString();
		AnimationClip clip = FindClip(animator, name);
		if (clip == null && CurAniData != null)
			clip = FindClip(animator, CurAniData.code_Name);
		if (clip == null)
			return;

		if (restart)
			animator.Play(clip.name, 0, 0.0f);
		else
			animator.CrossFade(clip.name, 0.1f);
	}

	protected Animator GetAnimator()
	{
		return Owner != null ? Owner.GetComponentInChildren<Animator>() : null;
	}

	static AnimationClip FindClip(Animator animator, string name)
	{
		if (animator.runtimeAnimatorController == null || string.IsNullOrEmpty(name))
			return null;

		AnimationClip[] clips = animator.runtimeAnimatorController.animationClips;
		for (int i = 0; i < clips.Length; ++i)
		{
			if (clips[i] != null && string.Compare(clips[i].name, name, true) == 0)
				return clips[i];
		}
		return null;
	}

	/// <summary>
	/// The unit's animation row for the state code (rows are keyed by the controller name, upper
	/// case).
	/// </summary>
	protected Table_ANI_DATA GetAniData(estateCode code)
	{
		if (Owner == null || Owner.Status == null)
			return null;

		string ctrlName = Owner.Status.GetAniCtrlName();
		if (string.IsNullOrEmpty(ctrlName))
			return null;

		List<Table_ANI_DATA> list = TableHelper.GetAniDataList(ctrlName.ToUpper());
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i].statecode == code)
				return list[i];
		}
		return null;
	}

	static SuperArmor GetSuperArmor(Table_ANI_DATA aniData)
	{
		return new SuperArmor(aniData.knockback_Resist, aniData.knockback_Down_Resit, aniData.stun_Resit, aniData.pull_Resit);
	}

	/// <summary>
	/// Seconds into the clip at which its super armor starts (its start), or -1 when the clip has
	/// none.
	/// </summary>
	public static float GetSuperArmorStart(Table_ANI_DATA aniData)
	{
		if (aniData == null || !GetSuperArmor(aniData).getArmor)
			return -1.0f;
		return 0.0f;
	}

	/// <summary>
	/// Seconds into the clip at which its super armor ends (its length, hundredths in the table),
	/// or -1 when the clip has none.
	/// </summary>
	public static float GetSuperArmorEnd(Table_ANI_DATA aniData)
	{
		if (aniData == null || !GetSuperArmor(aniData).getArmor)
			return -1.0f;
		return aniData.ani_Time * 0.01f;
	}
}
