using UnityEngine;

/// <summary>
/// Hit while down (KO_DAMAGE): a knock-back blow jolts the unit where it lies.
/// </summary>
public class CharCtrlState_Down_Damage : CharCtrlState_Down
{
	//===============================================================
	public CharCtrlState_Down_Damage()
		: base()
	{ }

	protected override estateCode GetStateCode()
	{
		return estateCode.KO_DAMAGE;
	}

	protected override float GetKnockDistance()
	{
		return HitInfo != null ? HitInfo.KnockBackDistance : 0.0f;
	}
}
