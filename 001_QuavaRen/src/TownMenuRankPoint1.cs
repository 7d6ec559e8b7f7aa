/*
 * Under the first menu type, refreshes the count label with the player's PvP rank point,
 * thousands-separated.
 */
using UnityEngine;

public class TownMenuRankPoint1 : TownMainMenu1 {

    public override void OnReflash()
    {
        base.OnReflash();

        if (LabelCount)
        {
            LabelCount.text = Singleton<VData>.Instance.Player.PvPRankPoint.ToString("n0");
        }
    }
}
