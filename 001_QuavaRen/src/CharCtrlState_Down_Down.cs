using UnityEngine;

/// <summary>
/// Knocked down again while down (KO_KO): the time lying starts over.
/// </summary>
public class CharCtrlState_Down_Down : CharCtrlState_Down
{
	//===============================================================
	public CharCtrlState_Down_Down()
		: base()
	{ }

	protected override estateCode GetStateCode()
	{
		return estateCode.KO_KO;
	}
}
