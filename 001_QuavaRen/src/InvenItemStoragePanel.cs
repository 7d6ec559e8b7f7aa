/*
 * Shows the storage inventory as a scrolling grid of lines of slots. Init shows or hides the
 * "PanelObj" child and, when shown, rebuilds the list and sends the storage title text.
 * RefreshList sizes the wrap content from the storage's slot count and registers OnInitializeItem,
 * which the wrap content calls for each line it shows. OnInitializeItem looks up each slot's item
 * by sort index. The count label and extend button are refreshed after every rebuild.
 */
using UnityEngine;

/// <summary>
/// 인벤토리 창고 패널
/// </summary>
public class InvenItemStoragePanel : MonoBehaviour
{
    /// <summary>
    /// 아이템 개수
    /// </summary>
    public UILabel LblCount;

    /// <summary>
    /// 인벤토리 확장 버튼 아이콘
    /// </summary>
    public UISprite SprExtendBtn;

    /// <summary>
    /// 아이템 슬롯
    /// </summary>
    public UIWrapContent ListSlots;

    /// <summary>
    /// 아이템 정보
    /// </summary>
    InvenItemListInfo listInfo;

    /// <summary>
    /// 차일드 오브젝트
    /// </summary>
    GameObject ChildObj;

    /// <summary>
    /// 초기화 하기
    /// </summary>
    /// <param name="isEnable">활성화 여부</param>
    public void Init(bool isEnable)
    {
        // The child is looked up only on the first call and cached after that.
        if (ChildObj == null)
        {
            ChildObj = transform.FindChild("PanelObj").gameObject;
        }
        ChildObj.SetActive(isEnable);

        if( isEnable == true )
        {
            RefreshList();
            UIStateManager.SendEventMessage("SetTitleInventoryState", TableHelper.GetText(50016));
        }
    }

    /// <summary>
    /// 리스트 새로고침
    /// </summary>
    public void RefreshList(bool isResetPosition = true)
    {
        if (ListSlots == null)
            return;

        int invenCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.STORAGE_ITEM);
        // Rounds up to a multiple of five and always adds at least one spare line: 23 gives 25, 30
        // gives 35.
        int itemLength = invenCount % 5 != 0 ? invenCount + 5 - (invenCount % 5) : invenCount + 5;
        // Shows at least 25 slots (five lines), capped at the storage maximum.
        int refreshCount = Mathf.Clamp(itemLength, 25, Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.STORAGE_ITEM));

        // The item list is passed as null because OnInitializeItem reads items straight from the
        // inventory manager and uses listInfo only for SlotMode and InvenLength.
        listInfo = new InvenItemListInfo(null, ItemSlot.StateMode.Equip, invenCount);

        ListSlots.onInitializeItem = OnInitializeItem;
        ListSlots.minIndex = 0;
        ListSlots.maxIndex = (refreshCount / 5) - 1;
        ListSlots.isRestrictWithinPanel = false;

        // Moves the scroll parent back to its start position and clears the clip offset before
        // Refresh, so the list opens at the top.
        if (isResetPosition == true)
        {            
            ListSlots.transform.parent.localPosition = new Vector3(-8f, -34f, 0);
            ListSlots.transform.parent.GetComponent<UIPanel>().clipOffset = Vector2.zero;
        }

        ListSlots.Refresh(isResetPosition);

        SetInvenCountLbl();
        SetExtendBtn();
    }

    /// <summary>
    /// 아이템 라인 초기화
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (go == null)
            return;

        InvenItemLine line = go.GetComponent<InvenItemLine>();

        if (line == null)
            { return; }


        int invenSlotIndex = 0;
        ItemSlot.StateMode mode = listInfo.SlotMode;
        ItemUnit setItem = null;

        for (int i = 0; i < line.GetSlots.Length; ++i)
        {
            // For five slots per line, realIndex 2 and i 3 give slot index 13.
            invenSlotIndex = line.GetSlots.Length * realIndex + i;
            setItem = Singleton<VData>.Instance.AvatarInvenMng.GetStorageItemBySortIndex(invenSlotIndex);

            mode = listInfo.SlotMode;
            // Lock is checked before Empty, so a slot past the unlocked count shows as locked even
            // when no item is stored there.
            if (invenSlotIndex >= listInfo.InvenLength)
            {
                mode = ItemSlot.StateMode.Lock;
            }
            else if (setItem == null)
            {
                mode = ItemSlot.StateMode.Empty;
            }

            line.Init(i, setItem, mode);
        }
    }

    /// <summary>
    /// 아이템 개수 레이블 세팅
    /// </summary>
    void SetInvenCountLbl()
    {
        if (LblCount == null)
            return;

        LblCount.text = string.Format("({0}/{1})", 
            Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemCount(eINVENTORY.STORAGE_ITEM)
            , Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.STORAGE_ITEM));
    }

    /// <summary>
    /// 창고 확장 버튼 세팅
    /// </summary>
    private void SetExtendBtn()
    {
        if (SprExtendBtn)
        {
            // If the storage cannot be extended, every sprite under the button is tinted grey and
            // its collider is turned off so it cannot be clicked.
            bool isActive = Singleton<VData>.Instance.AvatarInvenMng.CanExtendInven(eINVENTORY.STORAGE_ITEM);

            UISprite[] sprites = SprExtendBtn.GetComponentsInChildren<UISprite>(true);
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].color = !isActive ? GameUtility.GetColor(104, 104, 104, 255) : Color.white;
            }

            if (SprExtendBtn.GetComponent<BoxCollider>())
                SprExtendBtn.GetComponent<BoxCollider>().enabled = isActive;

            if (!isActive)
                return;
        }
    }
}
