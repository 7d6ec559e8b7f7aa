/*
 * Drives one raid room seat with two markers. Empty shows the description and hides the ready
 * mark, ready hides the description and shows the mark, and not-ready hides both. Each seat starts
 * empty on Awake.
 */
using UnityEngine;

public class RaidRoomSlotCtrl : MonoBehaviour
{
    public GameObject GoReady;
    public UISprite SlotDesc;

	void Awake ()
    {
        SetEmptySlot();
	}

    public bool IsReady()
    {
        // A missing ready object counts as not ready.
        return GoReady != null && GoReady.gameObject.activeSelf;
    }

    public void SetReady()
    {
        if (SlotDesc != null)
            SlotDesc.gameObject.SetActive(false);

        if (GoReady != null)
            GoReady.gameObject.SetActive(true);
    }

    public void SetEmptySlot()
    {
        if (SlotDesc != null)
            SlotDesc.gameObject.SetActive(true);

        if (GoReady != null)
            GoReady.gameObject.SetActive(false);
    }

    public void SetNoReady()
    {
        if (SlotDesc != null)
            SlotDesc.gameObject.SetActive(false);

        if (GoReady != null)
            GoReady.gameObject.SetActive(false);
    }
}
