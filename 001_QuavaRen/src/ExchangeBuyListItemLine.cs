/*
 * Holds the buy-list row components shown together on one line.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExchangeBuyListItemLine : MonoBehaviour
{
    public ExchangeBuyListItem[] BuyListItems;

    public void OnEnter()
    {

    }
}
