/// <summary>
/// CharCtrlState_Manual's check of the hero's input switch (PlayerUnit.IsInput, off in cutscenes).
/// </summary>
public partial class CharCtrlState_Manual
{
	static partial void IsInputUnit(CharUnit unit, ref bool isInput)
	{
		PlayerUnit pc = unit as PlayerUnit;
		isInput = isInput && pc != null && pc.IsInput;
	}
}
