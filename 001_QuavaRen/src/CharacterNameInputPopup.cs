/*
 * Runs the character-name entry popup. It checks the typed name locally and, if the name passes,
 * raises a "CreateCharacter" event for the owning state to send on. All outward actions go through
 * UIStateManager events or UIManager alerts. The popup has an input mode and an alert mode:
 * SetAlertPopup and OnClickOK toggle the same buttons, input field and alert label in opposite
 * directions.
 */
using UnityEngine;

public class CharacterNameInputPopup : MonoBehaviour
{
    public UIInput Input_Name;
    public UILabel Lb_TitleShadow;
    public UILabel Lb_TitleOutline;
    public UILabel Lb_Alert;
    public UILabel Lb_CreateBtn;
    public UILabel Lb_OKBtn;
    public UILabel Lb_NameDesc;

    public GameObject Btn_Create;
    public GameObject Btn_OK;

    public void Init()
    {
        // Sets the NGUI validation mode before any text is typed, so it limits what the field
        // accepts.
        Input_Name.validation = UIInput.Validation.RagUserName;

        Lb_TitleShadow.text = TableHelper.GetText(50201);
        Lb_TitleOutline.text = TableHelper.GetText(50201);
        Lb_CreateBtn.text = TableHelper.GetText(50201);
        Lb_OKBtn.text = TableHelper.GetText(10305);
    }
    public void OnSelectInput()
    {
        if (Input_Name != null)
        {
            Lb_NameDesc.text = string.Empty;
        }
    }

    public void SetAlertPopup(string str)
    {
        Btn_Create.SetActive(false);
        Btn_OK.SetActive(true);

        Input_Name.gameObject.SetActive(false);
        Lb_Alert.enabled = true;
        Lb_Alert.text = str;
    }
    public void OnClickCreate()
    {
        // The ban check runs before the length check and is the only rejection that wipes the
        // field, so a banned one-letter name is cleared rather than reported as too short.
        if (TableHelper.IsBanned(Input_Name.value))
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(50233), AlertPopupScript.BUTTONTYPE.OK, CloseAlertPopup, string.Empty, string.Empty, string.Empty, true);
            Input_Name.value = string.Empty;
            return;
        }

        // Length counts UTF-16 characters, so a name like "A" (length 1) is rejected but left in
        // the field for editing.
        if (Input_Name.value.Length < 2)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(50209), AlertPopupScript.BUTTONTYPE.OK, CloseAlertPopup, string.Empty, string.Empty, string.Empty, true);
            return;
        }

        UIStateManager.SendEventMessage("CreateCharacter", Input_Name.value);
    }

    void CloseAlertPopup()
    {
        UIStateManager.SendEventMessage("CloseAlertPopup");
    }

    public void OnClickCloseNameInput()
    {
        UIStateManager.SendEventMessage("CloseNameInput");
    }

    public void OnClickOK()
    {
        Btn_Create.SetActive(true);
        Btn_OK.SetActive(false);

        Input_Name.gameObject.SetActive(true);
        Lb_Alert.enabled = false;
    }
}
