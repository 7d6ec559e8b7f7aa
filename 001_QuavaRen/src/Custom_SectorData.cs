using UnityEngine;

/// <summary>
/// Per-sector editor state. Each table index sits beside the scene proxy built for it;
/// FxIdx1/FxProxy1 and FxIdx2/FxProxy2 are the two effect slots.
/// </summary>
public class Custom_SectorData
{
	/// <summary>
	/// CO value
	/// </summary>
	public int Index;
	public Transform StartBoxTrans;
	public Transform EndBoxTrans;

	/// <summary>
	/// FX trans (useful in edit mode) for CO
	/// </summary>
	public int FxIdx1;
	public StageSettingDataProxy_FxBox FxProxy1;
	public int FxIdx2;
	public StageSettingDataProxy_FxBox FxProxy2;

	/// <summary>
	/// Door trans (useful in edit mode) for CO
	/// </summary>
	public int DoorIdx;
	public StageSettingDataProxy_DoorBox DoorProxy;

	/// <summary>
	/// ClearCondition trans for CO
	/// </summary>
	public eCLEAR_TYPE ClearType;
	public string ClearMobCodename;
	public StageSettingDataProxy_GhostGroup GhostGroupProxy;
	public StageSettingDataProxy_GroupBox GroupProxy;
	public StageSettingDataProxy_RaidSectorBox RaidSectorProxy;
}
