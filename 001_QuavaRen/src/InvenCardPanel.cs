/*
 * Shows the equipped item frames, each with its card slots, plus a stat popup for the cards of one
 * equip slot. Init collects the InvenCardFrameItem children when the array is empty, fills the
 * frames and sets the title on show, and on hide closes the popup and every open card info. A
 * frame's array index is also used as its eEQUIP_SLOT, so the order of ItemSlots must follow that
 * enum.
 */
using UnityEngine;

public class InvenCardPanel : MonoBehaviour
{
    private GameObject ChildObj;

    public InvenEquipCardStatPopup StatPopup;
    public InvenCardFrameItem[] ItemSlots;
    public void Init( bool isEnable )
    {
        if( ChildObj == null )
            ChildObj = this.transform.FindChild("PanelObj").gameObject;

        // The fallback search includes inactive children.
        if ( GameUtility.IsNullOrEmpty( ItemSlots ) )
            ItemSlots = this.transform.GetComponentsInChildren<InvenCardFrameItem>( true );
        
        ChildObj.SetActive( isEnable );

        if ( isEnable )
        {
            SetItemSlots();
            SetItemCardSlots();

            UIStateManager.SendEventMessage("SetTitleInventoryState", TableHelper.GetText( 50028 ));
        }
        else
        {
            if( StatPopup != null )
            {
                StatPopup.gameObject.SetActive( false );
            }

            for( int i = 0; i < ItemSlots.Length; i++ )
            {
                if( ItemSlots[ i ] == null )
                    continue;

                ItemSlots[ i ].SetOpenCardInfo( false );
            }
        }
    }

    // Event Func
    public void OnClickCardDetailStat( InvenCardFrameItem item )
    {
        // Toggles the clicked frame and closes all others. The clicked frame opens only if it was
        // closed, so clicking an open frame closes everything and hides the popup.
        bool isOpen = false;
        int openIndex = -1;

        for( int i = 0; i < ItemSlots.Length; i++ )
        {
            if( ItemSlots[ i ] == null )
                continue;

            isOpen = ( ItemSlots[ i ] == item && !ItemSlots[ i ].IsOpenCardInfo );
            ItemSlots[ i ].SetOpenCardInfo( isOpen );

            if( isOpen )
            {
                openIndex = i;
            }
        }

        if( StatPopup != null )
        {
            StatPopup.gameObject.SetActive( openIndex >= 0 );
            
            if( openIndex >= 0 )
            {
                // The open frame's index is cast to eEQUIP_SLOT to fetch that slot's equipped
                // cards.
                ItemCard[] cardArr = Singleton<VData>.Instance.AvatarInvenMng.GetEquipCardArr( (eEQUIP_SLOT)openIndex );
                StatPopup.Init( (eEQUIP_SLOT)openIndex, cardArr );
            }
        }
    }

    private void SetItemSlots()
    {
        for( int i = 0; i < ItemSlots.Length; i++ )
        {
            ItemSlots[ i ].Init( i, Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem((eEQUIP_SLOT)i) );
        }
    }

    /// <summary>
    /// Called with the defaults, it gives every frame's card slots isWaitEquip false and card type
    /// NONE.
    /// </summary>
    public void SetItemCardSlots(bool isWaitEquip = false
                                 ,eCARD_TYPE cardEquipType = eCARD_TYPE.NONE)
    {
        for( int i = 0; i < ItemSlots.Length; i++ )
        {
            ItemSlots[ i ].InitCardSlots(isWaitEquip, cardEquipType);
        }
    }
}
