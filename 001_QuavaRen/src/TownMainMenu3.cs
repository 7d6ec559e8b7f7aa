/*
 * On Start, switches its group to TownMenuRuby when this instance is one.
 */
using UnityEngine;

public class TownMainMenu3 : BaseTownMainMenu {

    private void Start()
    {
        if (this is TownMenuRuby)
            TownMainMenuHelper.OnSwitch<TownMenuRuby>(Group);
    }
}
