/*
 * On Start, switches its group to TownMenuGold when this instance is one.
 */
using UnityEngine;

public class TownMainMenu2 : BaseTownMainMenu {

    private  void Start()
    {
        if (this is TownMenuGold)
            TownMainMenuHelper.OnSwitch<TownMenuGold>(Group);
    }
}
