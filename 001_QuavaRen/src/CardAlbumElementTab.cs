/*
 * Drives one element tab of the card album. Its stored index is both the key for a
 * Table_CARD_ALBUM_INFO row and, cast, its eELEMENT value. OnEnter stores the index and click
 * message, then reads that row to set the tab's name labels and element icon.
 */
using UnityEngine;

public class CardAlbumElementTab : MonoBehaviour
{
    // Private Property
    private int Index = -1;

    // Public Property
    public VButton ButtonTab = null;

    public UISprite SpriteActive = null;
    public UISprite SpriteActiveOutLine = null;
    public UISprite SpriteElement = null;
    public GameObject GoNewIcon;

    public UILabel LabelText = null;
    public UILabel LabelOutline = null;

    public void OnEnter(int index, string eventMsg)
    {
        // The index must be stored first because RenewalTab reads it to find the table row.
        SetIndex(index);
        SetEventMessage(eventMsg);

        RenewalTab();
    }

    public void SetIndex(int index)
    {
        Index = index;
    }

    public int GetIndex()
    {
        return Index;
    }

    public eELEMENT GetElementType()
    {
        return (eELEMENT)Index;
    }
    
    public void SetEnable(int index)
    {
        // Called with the selected index on each tab, this leaves the outline on only the tab
        // whose index matches.
        SpriteActiveOutLine.cachedGameObject.SetActive((Index == index));
    }

    public void SetEnableNew(bool isEnable)
    {
        GoNewIcon.SetActive(isEnable);
    }

    public void SetEventMessage(string msg)
    {
        ButtonTab.SetEventMessage(msg);
    }

    // Public Method
    public void RenewalTab()
    {
        Table_CARD_ALBUM_INFO cardAlbumInfo = TableManager.Get<Table_CARD_ALBUM_INFO>(Index);

        // With no row, the labels and icon keep whatever they showed before.
        if (cardAlbumInfo == null)
        {
            Debug.LogError("Table_CARD_ALBUM_INFO Is Null // Index : " + Index);
            return;
        }
            
        RenewalTab(cardAlbumInfo.card_Tap_Name.index, cardAlbumInfo.card_Elemental_Icon);
    }

    public void RenewalTab(int textIndex, string spriteName)
    {
        string tabName = TableHelper.GetText(textIndex);
        LabelText.text = tabName;
        LabelOutline.text = tabName;

        SpriteElement.spriteName = spriteName;
    }
}
