/*
 * On Start, switches its group to TownMenuActionPoint when this instance is one.
 */
using UnityEngine;

public class TownMainMenu1 : BaseTownMainMenu {

    private  void Start()
    {
        if (this is TownMenuActionPoint)
            TownMainMenuHelper.OnSwitch<TownMenuActionPoint>(Group);
    }
}
