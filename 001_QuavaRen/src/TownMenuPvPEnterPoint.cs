/*
 * Shows PvP enter points as current/max. Each LateUpdate it also shows the remaining charge time
 * as MM:SS, or MaxText when full.
 */
using UnityEngine;

public class TownMenuPvPEnterPoint : TownMainMenu1 {

    string MaxText = TableHelper.GetText(50294);
    public override void OnReflash()
    {
        base.OnReflash();

        if (LabelCount)
        {
            LabelCount.text = string.Format("{0}/{1}", Singleton<VData>.Instance.PvP.PvPEnterPoint, Singleton<VData>.Instance.PvP.MaxPvPEnterPoint);
        }
    }

    void LateUpdate()
    {
        if (LabelTime == null)
            return;

        // The remaining seconds come already computed from the PvP data.
        int time = Singleton<VData>.Instance.PvP.RemainChargeSecPvPEnterPoint;
		// Negative values clamp to zero, and 125 seconds displays as 02:05.
		time = Mathf.Max(0, time);

        if (Singleton<VData>.Instance.PvP.IsFullPvPEnterPoint)
        {
            LabelTime.text = MaxText;
        }
        else
        {
            // Minute, Second
            LabelTime.text = string.Format("{0}:{1}", (time / 60).ToString("D2"), (time % 60).ToString("D2"));
        }
    }
}
