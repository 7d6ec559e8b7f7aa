/*
 * Shows up to three raid party members in left, middle and right slots, numbered 1 to 3. Awake
 * clones the scene's LeftSlot into the middle and right parents and hides all three slots. It also
 * adjusts the child camera's field of view when the resolution manager reports a changed
 * resolution. SetPlayer and SetStat show a slot on demand before filling it.
 */
using UnityEngine;

public class RaidPlayerStatWnd : MonoBehaviour
{
    public GameObject LeftParent;
    public GameObject MiddleParent;
    public GameObject RightParent;

    public RaidPlayerStatRoot LeftSlot;

    private RaidPlayerStatRoot MiddleSlot;
    private RaidPlayerStatRoot RightSlot;

	private void Awake()
	{
        if (MonoSingleton<UIResolutionMng>.IsValid() && MonoSingleton<UIResolutionMng>.Instance.IsChangeResolution)
        {
            Camera cam = transform.GetComponentInChildren<Camera>(true);
            if (cam != null)
            {
                var standRatio = MonoSingleton<UIResolutionMng>.Instance.StandardRatio;
                var currRatio = MonoSingleton<UIResolutionMng>.Instance.CurrentRatio;
                // Scales by the standard ratio over the current ratio; for example, a standard of
                // 1.5 and a current of 2.0 multiply the field of view by 0.75.
                cam.fieldOfView *= (standRatio / currRatio);
            }
        }

        if (LeftSlot != null)
        {
            // LeftSlot is the template, so it is cloned before it is hidden; without LeftSlot, no
            // middle or right slot is created.
            MiddleSlot = Instantiate(LeftSlot, Vector3.zero, Quaternion.identity) as RaidPlayerStatRoot;
            GameUtility.AddChild(MiddleSlot.gameObject, MiddleParent);
            MiddleSlot.gameObject.SetActive(false);

            RightSlot = Instantiate(LeftSlot, Vector3.zero, Quaternion.identity) as RaidPlayerStatRoot;
            GameUtility.AddChild(RightSlot.gameObject, RightParent);
            RightSlot.gameObject.SetActive(false);

            LeftSlot.gameObject.SetActive(false);
        }
    }

    public void SetPlayer(GameUnit player, int slot, bool isMaster)
    {
        // Slots outside 1 to 3 give null, and nothing is set.
        RaidPlayerStatRoot playerRoot = SetActive(slot, true);
        if (playerRoot != null)
            playerRoot.SetPlayer(player, slot, isMaster);
    }

    public void SetStat(int slot)
    {
        RaidPlayerStatRoot playerRoot = SetActive(slot, true);
        if (playerRoot != null)
            playerRoot.SetStat();
    }

    public void ResetExpulsionBtn(bool isMaster)
    {
        if (LeftSlot != null) LeftSlot.SetExpulsionBtn(isMaster);
        if (MiddleSlot != null) MiddleSlot.SetExpulsionBtn(isMaster);
        if (RightSlot != null) RightSlot.SetExpulsionBtn(isMaster);
    }

    public RaidPlayerStatRoot SetActive(int slot, bool active)
    {
        RaidPlayerStatRoot root = GetSlot(slot);
        if (root != null)
        {
            // Toggles only on a change; the root is returned even when it is already in the
            // requested state.
            if (root.gameObject.activeSelf != active)
                root.gameObject.SetActive(active);
        }

        return root;
    }

    public RaidPlayerStatRoot GetSlot(int slot)
    {
        // 1, 2 and 3 are left, middle and right; any other number gives null.
        if (slot == 1)
            return LeftSlot;
        else if (slot == 2)
            return MiddleSlot;
        else if (slot == 3)
            return RightSlot;
        else
            return null;
    }

    public void ShowChatBubble(int slot, ChatManager.ChatMsgInfo charInfo)
    {
        // Any other slot number shows nothing.
        if (slot == 1)
        {
            LeftSlot.ShowChatBubble(charInfo);
        }
        else if (slot == 2)
        {
            MiddleSlot.ShowChatBubble(charInfo);
        }
        else if (slot == 3)
        {
            RightSlot.ShowChatBubble(charInfo);
        }
    }
}
