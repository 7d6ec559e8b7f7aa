/*
 * Guild donation panel: it shows total and current gold, three donation buttons, a row of numbered
 * stamps, a reward countdown and a treasure box effect. Awake builds the stamps by cloning
 * StampSlot1 into each StampSlots anchor and loads the normal and open box effects, which
 * OnDestroy releases again. Callers address buttons by index 0 to 2 and stamps by index 0 to
 * StampSlots.Length. Update refreshes the reward countdown text every frame while a timer exists.
 * SetBoxAnimation switches between the two box effects, either jumping to the end or playing
 * through with an optional callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class GuildDonationFrame : MonoBehaviour
{
	public UIPanel Panel;
	public GuildStateManager.UIGuildGold TotalGold;
	public GuildStateManager.UIGuildGold CurGold;
	public UILabel RewardDesc;
	public UILabel RewardRemainDesc;
	CoolTime RemainTimer;

	public GuildDonationBtn DonationBtn1;
	public GuildDonationBtn DonationBtn2;
	public GuildDonationBtn DonationBtn3;
	public GuildDonationStamp StampSlot1;
	public GameObject[] StampSlots;
	List<GuildDonationStamp> StampList = new List<GuildDonationStamp>();

	public GameObject GoBoxEffectOffset;
	private GameObject GoBoxNormalEffect;
	private GameObject GoBoxOpenEffect;

	public void Awake()
	{
		// Builds StampSlots.Length + 1 stamps. Index 0 reuses StampSlot1 itself; index i clones it
		// under StampSlots[i - 1]. With 4 anchors, stamps are numbered 1 to 5.
		for (int i = 0; i < this.StampSlots.Length + 1; i++)
		{
			if (i == 0)
			{
				this.StampSlot1.SetNum(i + 1);
			}
			else
			{
				GuildDonationStamp stamp = Instantiate(StampSlot1);
				stamp.SetNum(i + 1);
				GameUtility.AddChild(stamp.gameObject, StampSlots[i - 1]);
				this.StampList.Add(stamp);
			}
		}

		GoBoxNormalEffect = ResManager.LoadAndInstantiate("Effect", "UI/loby/FX_UI_loby_Guildbox_normal", false, true);
		GameUtility.SetInstancingObject(GoBoxNormalEffect, GoBoxEffectOffset.transform, false);
		// Both effects render one queue above the panel's starting render queue so they draw over
		// the panel's widgets.
		GameUtility.SetRenderInfo(GoBoxNormalEffect, Panel.startingRenderQueue + 1, true);
		
		GoBoxOpenEffect = ResManager.LoadAndInstantiate("Effect", "UI/loby/FX_UI_loby_Guildbox_open", false, true);
		GameUtility.SetInstancingObject(GoBoxOpenEffect, GoBoxEffectOffset.transform, false);
		GameUtility.SetRenderInfo(GoBoxOpenEffect, Panel.startingRenderQueue + 1, true);
	}

	public void OnDestroy()
	{
		// Only the clones in StampList are destroyed here; StampSlot1 is the template itself and
		// is never added to StampList.
		foreach (GuildDonationStamp stamp in StampList)
		{
			Destroy(stamp.gameObject);
		}
		StampList.Clear();
		
		ResManager.Destroy(GoBoxNormalEffect);
		ResManager.Destroy(GoBoxOpenEffect);
	}

	/// <summary>
	/// Maps stamp index 0 to StampSlot1 and index k to StampList[k - 1], matching the numbering
	/// built in Awake. Out-of-range indices return null.
	/// </summary>
	GuildDonationStamp GetStamp(int idx)
	{
		if (idx == 0)
		{
			return this.StampSlot1;
		}
		else if (StampList != null && StampList.Count > idx - 1)
		{
			return this.StampList[idx - 1];
		}
		return null;
	}

	GuildDonationBtn GetDonationBtn(int idx)
	{
		if (idx == 0)
		{
			return this.DonationBtn1;
		}
		else if (idx == 1)
		{
			return this.DonationBtn2;
		}
		else if (idx == 2)
		{
			return this.DonationBtn3;
		}
		return null;
	}

	public void SetTotalGold(long money)
	{
		if (this.TotalGold != null)
		{
			this.TotalGold.SetGold(GameUtility.GetCommaThreeDigits(money));
		}
	}

	public void SetCurGold(long money)
	{
		if (this.CurGold != null)
		{
			this.CurGold.SetGold(GameUtility.GetCommaThreeDigits(money));
		}
	}

	public void SetRewardDesc(string text)
	{
		if (this.RewardDesc != null)
		{
			this.RewardDesc.text = text;
		}
	}

	/// <summary>
	/// Disabling clears the timer and writes the dash placeholder once, because Update only
	/// refreshes the text while a timer exists.
	/// </summary>
	public void SetRewardRemainDesc(bool enable, double time)
	{
		if (enable)
		{
			this.RemainTimer = new CoolTime((float)time);
		}
		else
		{
			this.RemainTimer = null;
			SetDate();
		}
	}
	
	public void SetDonationTime(int idx, double time)
	{
		GuildDonationBtn btn = GetDonationBtn(idx);
		if (btn != null)
		{
			btn.SetTime(time);
		}
	}

	public void SetDonationBtnText(int idx, string text, bool updown)
	{
		GuildDonationBtn btn = GetDonationBtn(idx);
		if (btn != null)
		{
			btn.SetBtnText(text, updown);
		}
	}

	public void ToggleDonationBtn(int idx, bool onoff)
	{
		GuildDonationBtn btn = GetDonationBtn(idx);
		if (btn != null)
		{
			btn.ToggleBtn(onoff);
		}
	}

	public void SetStamps(int count, bool force)
	{
		// A stamp is marked when its index is below count. For example, count 2 marks stamps 1 and
		// 2 and clears the rest. force is passed through so a stamp that is still animating can be
		// left alone.
		for (int i = 0; i < this.StampSlots.Length + 1; i++)
		{
			GuildDonationStamp stamp = GetStamp(i);
			if (stamp != null)
			{
				stamp.SetStamp(i < count, force);
			}
		}
	}

	public void SetPlayAnimationStamp(int idx)
	{
		GuildDonationStamp stamp = GetStamp(idx);
		if (stamp != null)
		{
			stamp.PlayAnimation();
			MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(158, 1f);
		}
	}

	void Update()
	{
		if (this.RemainTimer != null)
		{
			this.RemainTimer.TimeUpdate();			
			SetDate();
		}
	}

	void SetDate()
	{
		// Starts as the dash placeholder and is replaced by days, hours and minutes from the
		// running timer when one exists.
		string formatDesc = string.Format(TableHelper.GetText(1375), new object[] { "-", "-", "-" });
		if (this.RemainTimer != null)
		{
			TimeSpan timeSpan = this.RemainTimer.GetTimeSpan(false);
			formatDesc = string.Format(TableHelper.GetText(1375), new object[] { timeSpan.Days, timeSpan.Hours, timeSpan.Minutes });
		}
		if (this.RewardRemainDesc != null)
		{
			this.RewardRemainDesc.text = formatDesc;
		}
	}

	/// <summary>
	/// Exactly one of the two effects is active afterward. Only the open effect's playthrough
	/// passes func, so the callback never runs for the normal box or when force is set.
	/// </summary>
	public void SetBoxAnimation(bool isNormal, bool force, Method.FunctionVoid func = null)
	{
		GoBoxNormalEffect.SetActive(isNormal);
		GoBoxOpenEffect.SetActive(!isNormal);

		if (force)
		{
			if (isNormal)
			{
				ForceBoxAnimation(GoBoxNormalEffect);
			}
			else
			{
				ForceBoxAnimation(GoBoxOpenEffect);
			}
		}
		else
		{
			if (isNormal)
			{
				StartCoroutine(PlayBoxAnimation(GoBoxNormalEffect, null));
			}
			else
			{
				StartCoroutine(PlayBoxAnimation(GoBoxOpenEffect, func));
			}
		}
	}

	void ForceBoxAnimation(GameObject boxObject)
	{
		Animator animator = boxObject.GetComponentInChildren<Animator>();
		if (animator != null)
		{
			var currentStateInfo = animator.GetCurrentAnimatorStateInfo(0);
			// Normalized time 1 jumps the current state to its last frame, and setting each
			// particle system's time to its duration does the same for particles, so the final
			// look appears without playing.
			animator.Play(currentStateInfo.fullPathHash, 0, 1f);
		}

		ParticleSystem[] systems = boxObject.GetComponentsInChildren<ParticleSystem>();
		if (!GameUtility.IsNullOrEmpty(systems))
		{
			for (int i = 0; i < systems.Length; i++)
			{
				systems[i].time = systems[i].duration;
			}
		}
	}

	IEnumerator PlayBoxAnimation(GameObject boxObject, Method.FunctionVoid func)
	{
		Animator animator = boxObject.GetComponentInChildren<Animator>();
		if (animator != null)
		{
			var currentStateInfo = animator.GetCurrentAnimatorStateInfo(0);
			animator.Play(currentStateInfo.fullPathHash, 0, 0f);
		}

		ParticleSystem[] particleSystems = boxObject.GetComponentsInChildren<ParticleSystem>();
		if (!GameUtility.IsNullOrEmpty(particleSystems))
		{
			for (int i = 0; i < particleSystems.Length; i++)
			{
				particleSystems[i].Play();
			}
		}

		// Waits the length of the state the animator is in after restarting, then invokes the
		// callback.
		yield return new WaitForSeconds(animator.GetCurrentAnimatorStateInfo(0).length);


		if (func != null)
		{
			func();
		}
	}

	/// <summary>
	/// When the panel is re-enabled, whichever effect is active is snapped to its end state instead
	/// of replaying.
	/// </summary>
	void OnEnable()
	{
		if (GoBoxNormalEffect != null && GoBoxNormalEffect.activeSelf)
		{
			ForceBoxAnimation(GoBoxNormalEffect);
		}
		if (GoBoxOpenEffect != null && GoBoxOpenEffect.activeSelf)
		{
			ForceBoxAnimation(GoBoxOpenEffect);
		}
	}
}
