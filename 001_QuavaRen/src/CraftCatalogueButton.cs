/*
 * Represents one entry in a list of craft categories. Init binds a craft-info row, reparents and
 * shows the button, and fills in its icon and name. A click forwards that row through
 * UIStateManager as an "OnClickCraftInfoBtn" event, and SetSelectOn toggles the highlight sprite.
 */
using UnityEngine;

public class CraftCatalogueButton : MonoBehaviour
{
    public UISprite Spr_Bg;
    public UISprite Spr_On;
    public UISprite Spr_Icon;
    public UILabel Lb_name;

    public Table_ITEM_CRAFT_INFO CraftInfo { get; private set; }

    public void Init(Table_ITEM_CRAFT_INFO craftInfo, Transform parent)
    {
        this.CraftInfo = craftInfo;
        base.gameObject.transform.parent = parent;
        base.gameObject.transform.localScale = Vector3.one;
        base.gameObject.SetActive(true);
        this.Spr_Icon.spriteName = this.CraftInfo.catalogue_Icon;
        this.Spr_Icon.MakePixelPerfect();
        this.Lb_name.text = TableHelper.GetText(this.CraftInfo.catalogue_Name.index);
    }

    public void SetSelectOn(bool isOn)
    {
        this.Spr_On.enabled = isOn;
    }

    public void OnClickCraftInfoBtn()
    {
        UIStateManager.SendEventMessage("OnClickCraftInfoBtn", new object[] { this.CraftInfo });
    }
}
