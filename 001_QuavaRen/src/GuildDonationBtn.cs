/*
 * One donation button that blocks itself with a countdown and shows the remaining time as its
 * text. While the Block sprite is enabled, meaning the button is off, Update ticks the CoolTime
 * and writes the time into the "up" labels. When the cooldown ends, ResetBtnText turns the button
 * back on, which also stops further updates.
 */
using System;
using UnityEngine;

public class GuildDonationBtn : MonoBehaviour
{
	public UISprite Block;
	public UILabel[] DonatioUp;
	public UILabel[] DonatioDown;

	CoolTime RemainTimer;

	/// <summary>
	/// A new countdown is created only when none exists or the total time differs, so repeated
	/// calls with the same time do not restart it.
	/// </summary>
	public void SetTime(double time)
	{
		bool isTimerSetting = false;
		if (this.RemainTimer == null)
		{
			isTimerSetting = true;
		}
		else if (this.RemainTimer != null && this.RemainTimer.TotallTime != time)
		{
			isTimerSetting = true;
		}

		if (isTimerSetting)
		{
			this.RemainTimer = new CoolTime((float)time);						
		}
	}

	/// <summary>
	/// updown true writes to every DonatioUp label, false to every DonatioDown label.
	/// </summary>
	public void SetBtnText(string text, bool updown)
	{
		UILabel[] labels = null;
		if (updown)
		{
			labels = this.DonatioUp;
		}
		else
		{
			labels = this.DonatioDown;
		}

		foreach (UILabel label in labels)
		{
			label.text = text;
		}
	}

	public void ResetBtnText()
	{
		this.ToggleBtn(true);
		SetBtnText(string.Format(TableHelper.GetText(1253), new object[] { 2 }), true);
	}	

	/// <summary>
	/// The Block sprite is the inverse of onoff: turning the button off enables Block, which lets
	/// Update run the countdown.
	/// </summary>
	public void ToggleBtn(bool onoff)
	{
		if (Block != null)
		{
			Block.enabled = !onoff;
		}
	}

	void Update()
	{
		if (this.RemainTimer != null && this.Block.enabled)
		{
			this.RemainTimer.TimeUpdate();
			SetDate();
			if (this.RemainTimer.IsCool)
			{
				ResetBtnText();
			}
		}
	}

	void SetDate()
	{
		TimeSpan timeSpan = this.RemainTimer.GetTimeSpan(false);
		string ActiveTime = string.Format(TableHelper.GetText(1254), new object[] { timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds });
		SetBtnText(ActiveTime, true);
	}
}
