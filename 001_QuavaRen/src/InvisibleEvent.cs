/*
 * Hides the owner until the timer from optional parameter 0 ends. Players and allied players get a
 * hide material while their original materials are kept, and other units are made invisible with
 * their HUD hidden. IsHide stays set for the duration, and OnExit reverses whichever branch was
 * taken.
 */
using System.Collections.Generic;

using UnityEngine;

public class InvisibleEvent : CharEvent
{
	CoolTime		InvisibleCool		= null;		//투명 지속시간

	/// <summary>
	/// The original materials returned by SetMaterial, handed back on exit to restore player and
	/// allied player skins.
	/// </summary>
	List<KeyValuePair<Renderer, KeyValuePair<string, Material[]>>>	OriginalMat;				// 기존 머테리얼 등록

	public			InvisibleEvent() { }

	//-------------------------

	public override void	OnEnter()
	{
		base.OnEnter();
		OnInvisible();
	}

	//투명 온
	private void	OnInvisible()
	{
		if (Owner.UnitType == GameUnitType.Player ||
			Owner.UnitType == GameUnitType.AllyPlayer)
		{
			Material	material = ResManager.Load<Material>("LocalResource", "Material/HideMaterial", true, true);
			OriginalMat = Owner.Skin.SetMaterial(material);
		}
		else
		{
			Owner.SetVisible(false);

			Owner.Status.ShowHUD(false);
		}

		// Without parameter 0 no timer is created, so the next update removes the event.
		if (HasParam(0))
		{
			InvisibleCool = new CoolTime(GetParam<float>(0));
		}

		Owner.IsHide = true;
	}

	//투명 오프
	private void	OffInvisible()
	{
		if (Owner.UnitType == GameUnitType.Player ||
			Owner.UnitType == GameUnitType.AllyPlayer)
		{
			Owner.Skin.SetMaterial(OriginalMat);
		}
		else
		{
			Owner.SetVisible(true);
			Owner.Status.ShowHUD(true);
		}

		Owner.IsHide = false;
	}

	public override void	OnUpdate()
	{
		base.OnUpdate();

		//투명 종료 쿨
		if (InvisibleCool != null)
		{
			InvisibleCool.TimeUpdate();
			if (InvisibleCool.IsCool)
			{
				InvisibleCool = null;
			}
		}

		//투명 종료
		if (InvisibleCool == null)
		{
			Remove();
		}
	}

	public override void	OnExit()
	{
		base.OnExit();

		OffInvisible();
	}
}
