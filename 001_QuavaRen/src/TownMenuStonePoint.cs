/*
 * Refreshes the count label with a fixed zero formatted by GetCommaThreeDigits.
 */
using UnityEngine;

public class TownMenuStonePoint : TownMainMenu1 {

    public override void OnReflash()
    {
        base.OnReflash();

        if (LabelCount)
        {
            LabelCount.text = GameUtility.GetCommaThreeDigits<int>(0);
        }
    }
}
