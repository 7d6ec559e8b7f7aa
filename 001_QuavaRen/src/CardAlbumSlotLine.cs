/*
 * Fills one row of album slots from a flat list: slot i of row realIndex shows entry realIndex *
 * slots-per-row + i, so with four slots, row 2 covers entries 8 to 11.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardAlbumSlotLine : MonoBehaviour
{
    // Public Property
    public CardAlbumSlot[] CardAlbumSlots = null;

    // Public Method
    public void OnEnter(int realIndex, List<Table_Code> albumList, List<int> stateList)
    {
        for (int i = 0; i < CardAlbumSlots.Length; i++)
        {
            int index = (realIndex * CardAlbumSlots.Length) + i;

            // Indexes past the end and null entries both hide the slot, which covers a short last
            // row.
            if (GameUtility.OutOfRange(index, albumList))
            {
                CardAlbumSlots[i].gameObject.SetActive(false);
                continue;
            }
                
            if (albumList[index] == null)
            {
                CardAlbumSlots[i].gameObject.SetActive(false);
                continue;
            }

            CardOpenType cardOpenType = CardOpenType.Close;

            // A state list shorter than the album list leaves the card as Close.
            if (false == GameUtility.OutOfRange(index, stateList))
            {
                cardOpenType = (CardOpenType)stateList[index];
            }

            CardAlbumSlots[i].gameObject.SetActive(true);
            CardAlbumSlots[i].OnEnter(albumList[index], cardOpenType);
        }
    }
}
