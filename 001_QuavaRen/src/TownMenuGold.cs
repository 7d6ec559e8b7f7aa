/*
 * Refreshes the count label with the user's gold, formatted with thousands separators.
 */
using UnityEngine;

public class TownMenuGold : TownMainMenu2 {

    public override void OnReflash()
    {
        base.OnReflash();

        if (LabelCount)
        {
            LabelCount.text = Singleton<VData>.Instance.UserData.gold.ToString("n0");
        }
    }
}
