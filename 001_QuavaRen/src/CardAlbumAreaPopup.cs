/*
 * Fills a popup that lists where a card can be obtained, driven by a bit mask of RewardDropType
 * flags. Each of three fixed item slots maps to one flag; a set flag gives that slot its title
 * text and makes it visible. The grid is laid out again once all visibility is settled.
 */
using UnityEngine;

public class CardAlbumAreaPopup : MonoBehaviour
{
    // Public Property
    public UIGrid Grid = null;

    public UILabel LabelTitle = null;

    public CardAlbumAreaItem[] CardAreaItems = null;

    //--------------------------------------------------------------------------------
    // public function
    //--------------------------------------------------------------------------------
    public void OnEnter(int dropMask)
    {
        RenewalItem(dropMask);
    }

    //--------------------------------------------------------------------------------
    // private function
    //--------------------------------------------------------------------------------
    private void RenewalItem(int dropMask)
    {
        LabelTitle.text = TableHelper.GetText(50116);

        if (GameUtility.HasBit(dropMask, (int)RewardDropType.EVENT_TOWER))
        {
            CardAreaItems[0].OnEnter(13012);
        }

        if (GameUtility.HasBit(dropMask, (int)RewardDropType.EVENT_RAID))
        {
            CardAreaItems[1].OnEnter(13010);
        }

        if (GameUtility.HasBit(dropMask, (int)RewardDropType.CARD_SHOP))
        {
            CardAreaItems[2].OnEnter(13011);
        }

        // Visibility is set for all three slots, so a slot left on by an earlier mask is hidden
        // again; with only EVENT_RAID set, slots 0 and 2 hide and slot 1 shows.
        CardAreaItems[0].gameObject.SetActive(GameUtility.HasBit(dropMask, (int)RewardDropType.EVENT_TOWER));
        CardAreaItems[1].gameObject.SetActive(GameUtility.HasBit(dropMask, (int)RewardDropType.EVENT_RAID));
        CardAreaItems[2].gameObject.SetActive(GameUtility.HasBit(dropMask, (int)RewardDropType.CARD_SHOP));

        // Runs after the visibility changes so the grid closes the gaps left by hidden slots.
        Grid.Reposition();
    }
}
