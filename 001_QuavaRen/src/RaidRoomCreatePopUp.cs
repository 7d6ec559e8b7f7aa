/*
 * Popup for naming and creating a raid room. Init must run before use: it stores the raid ID and
 * resets the room to public, the default name and a cleared request flag. OnClickCreateRaidRoom
 * sends at most one REQ_RaidMakeRoom per Init.
 */
using UnityEngine;

public class RaidRoomCreatePopUp : MonoBehaviour
{
    public Transform TransCheckBox;
    public UISprite Spr_CheckBox;
    public UILabel Lbl_Private;
    public UIInput Input_RoomName;

    private int RaidID;
    private bool IsPrivateRoom = true;
    private bool IsReqMakeRoom = false;

    private void Awake()
    {
        Lbl_Private.text = TableHelper.GetText(10216);       
    }

    public void Init(int id)
    {
        RaidID = id;
        
        // Init starts every room as public with the checkbox hidden, whatever the field's initial
        // value.
        IsPrivateRoom = false;
        Spr_CheckBox.enabled = false;
        IsReqMakeRoom = false;
        Input_RoomName.value = TableHelper.GetText(10208);

        float f_LblPos;
        // Places the checkbox 26 units left of the label's printed text; for example, a label at x
        // 100 with width 60 puts it at x 14.
        f_LblPos = Lbl_Private.transform.localPosition.x - Lbl_Private.printedSize.x - 26;
        TransCheckBox.localPosition = new Vector3(f_LblPos, TransCheckBox.localPosition.y, 0f);
    }

    public void OnClickCreateRaidRoom()
    {
        // A name that is empty or only spaces shows an alert and sends nothing.
        if(string.IsNullOrEmpty(Input_RoomName.value.Trim()))
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(70041),
                AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);

            return;
        }

        // IsReqMakeRoom stops repeated clicks from sending duplicate requests; only Init clears
        // it.
        if (!IsReqMakeRoom)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidMakeRoom(Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend, RaidID, Input_RoomName.value, IsPrivateRoom);

            IsReqMakeRoom = true;
        }
    }

    public void OnClickClose()
    {
        UIStateManager.SendEventMessage("ClosePopup");
    }

    public void OnPressPrivateRoom()
    {
        // The flag and the checkbox sprite are kept in step.
        IsPrivateRoom = !IsPrivateRoom;
        if (IsPrivateRoom)
            Spr_CheckBox.enabled = true;
        else
            Spr_CheckBox.enabled = false;
    }
}
