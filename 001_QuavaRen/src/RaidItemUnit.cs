/*
 * Holds inspector references to an item slot and a card slot, with no behaviour of its own.
 */
using UnityEngine;

public class RaidItemUnit : MonoBehaviour 
{
    public ItemSlot ItemInfo;
    public CardSlot CardInfo;
}
