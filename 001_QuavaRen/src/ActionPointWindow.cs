/*
 * Shows the player's entry resource for a dungeon. In scenario mode it shows the action point
 * count over its maximum and a recharge countdown that is redrawn every frame. In challenge tower
 * mode it shows the owned count of the tower's entry item and no timer. Init picks the mode and
 * sets the icon, the add button and the count once, and Update then redraws only the timer while
 * the mode is scenario.
 */
using UnityEngine;

public class ActionPointWindow : MonoBehaviour
{
    public UILabel LblCount;
    public UILabel LblTime;
    public UISprite Icon;


    public UISprite BtnAdd;

    private DungeonType DungeonType = DungeonType.Scenario;

    /// <summary>
    /// Text shown in place of the countdown once action points are full, read from the text table
    /// when the component is created.
    /// </summary>
    private string MaxText = TableHelper.GetText(50294);

    public void Init(DungeonType type = DungeonType.Scenario)
    {
        DungeonType = type;

        if (DungeonType == DungeonType.Scenario)
        {
            Icon.spriteName = "icon_key_001";
            BtnAdd.enabled = true;

            if (LblCount)
            {
                LblCount.text = string.Format("{0}/{1}",
                    Singleton<VData>.Instance.Player.actionPoint,
                    Singleton<VData>.Instance.Player.MaxActionPoint);
            }
        }
        else if (DungeonType == DungeonType.ChallengeTower)
        {
            Icon.spriteName = "Challengekey";
            LblTime.text = string.Empty;
            BtnAdd.enabled = false;

            Table_TOWER_OF_CHALLENGE table = TableManager.Get<Table_TOWER_OF_CHALLENGE>(1);
            // The count is the inventory total for the entry item named by row 1 of the tower
            // table; it is set once here and Update does not refresh it.
            LblCount.text = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(table.enter_Item_Codename.index).ToString();

        }
    }

    private void Update()
    {
        if(DungeonType != DungeonType.Scenario)
        {
            return;
        }

        if(LblTime == null)
        { 
            return;
        }

        // Remaining seconds are the charge interval minus the real time elapsed since the charge
        // start; for example 300 minus 175 elapsed gives 125.
        int actionPointChargeRemainSec =
            (int)(Singleton<VData>.Instance.Player.actionPointChargeSec - (Time.realtimeSinceStartup - Singleton<VData>.Instance.Player.actionPointInitTime));
        actionPointChargeRemainSec = Mathf.Max(0, actionPointChargeRemainSec);


        if (Singleton<VData>.Instance.Player.IsFullActionPoint)
        {
            LblTime.text = MaxText;
        }
        else
        {
            // Minutes and seconds are padded to two digits, so 125 seconds reads 02:05.
            LblTime.text = string.Format("{0}:{1}",
                (actionPointChargeRemainSec / 60).ToString("D2"), (actionPointChargeRemainSec % 60).ToString("D2"));
        }
    }
}
