/*
 * Shows the summed inventory count of the entry item that row 1 of the challenge tower table
 * names.
 */
using UnityEngine;

public class TownMenuChallengePoint : TownMainMenu1 {

    public override void OnReflash()
    {
        base.OnReflash();

        if (LabelCount)
        {
            Table_TOWER_OF_CHALLENGE From = TableManager.Get<Table_TOWER_OF_CHALLENGE>(1);
            LabelCount.text = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(From.enter_Item_Codename.index).ToString();
        }
    }
}
