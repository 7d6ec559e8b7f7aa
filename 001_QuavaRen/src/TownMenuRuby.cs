/*
 * Refreshes the count label with the user's gem total, formatted with thousands separators.
 */
using UnityEngine;

public class TownMenuRuby : TownMainMenu3 {

    public override void OnReflash()
    {
        base.OnReflash();

        if (LabelCount)
        {
            LabelCount.text = Singleton<VData>.Instance.UserData.gem.ToString("n0");
        }
    }
}
