/*
 * Briefly flashes the owner's rim shading after a hit. SetParams reads the duration, color and rim
 * power and captures the skin's stored rim color, rim power and outline lists; Init then applies
 * the flash and starts the timer. When the timer runs out the event removes itself, and OnExit
 * writes the stored values back. Init is public so that a repeated hit can restart the flash on
 * the existing event.
 */
using System.Collections.Generic;

using UnityEngine;

public class HitEffect : CharEvent
{
	CoolTime		Timer				= null;

	float			GlareTime			= 0.0f;
	Color32			GlareColor			= Color.white;
	float			GlarePower			= 1.0f;

	/// <summary>
	/// References to the skin's stored original values. A null list means that property is neither
	/// changed by the flash nor restored.
	/// </summary>
	List<KeyValuePair<Renderer, KeyValuePair<string, Color>>>		StoredRimColorList;
	List<KeyValuePair<Renderer, KeyValuePair<string, float>>>		StoredRimPowerList;
	List<KeyValuePair<Renderer, KeyValuePair<string, float>>>		StoredOutlinePowerList;

	public	HitEffect() { }

	public override void	SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		GetParam<float>(0, ref GlareTime);
		GetParam<Color32>(1, ref GlareColor);
		GetParam<float>(2, ref GlarePower);

		CharUnitSkin	currentSkin = Owner.Skin as CharUnitSkin;
		if (null != currentSkin)
		{
			StoredRimColorList = currentSkin.StoredRimColorList;
			StoredRimPowerList = currentSkin.StoredRimPowerList;
			StoredOutlinePowerList = currentSkin.StoredOutlinePowerList;
		}

		Init();
	}

	public void	Init()
	{
		// Each call creates a fresh timer, so a repeated hit gives the flash its full duration
		// again from that moment.
		Timer = new CoolTime(GlareTime);

		if (null != StoredRimColorList)
		{
			Owner.Skin.SetShaderColor("_RimColor", GlareColor);
		}
		if (null != StoredRimPowerList)
		{
			Owner.Skin.SetShaderFloat("_RimPower", GlarePower);
		}
		if (null != StoredOutlinePowerList)
		{
			// The outline is switched off while the flash lasts.
			Owner.Skin.SetShaderFloat("_Outline", 0.0f);
		}
	}

	public override void	OnUpdate()
	{
		base.OnUpdate();

		if (Timer != null)
		{
			Timer.TimeUpdate();
			if (Timer.IsCool)
			{
				Remove();
				Timer = null;
			}
		}
	}

	public override void	OnExit()
	{
		base.OnExit();

		Restore();
	}

	protected void	Restore()
	{
		// Each list is cleared after it is restored, so a second Restore call changes nothing.
		if (null != StoredRimColorList)
		{
			Owner.Skin.SetShaderColor(StoredRimColorList);
			StoredRimColorList = null;
		}
		if (null != StoredRimPowerList)
		{
			Owner.Skin.SetShaderFloat(StoredRimPowerList);
			StoredRimPowerList = null;
		}
		if (null != StoredOutlinePowerList)
		{
			Owner.Skin.SetShaderFloat(StoredOutlinePowerList);
			StoredOutlinePowerList = null;
		}
	}
}
