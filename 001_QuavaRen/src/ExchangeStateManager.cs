/*
 * Owns the exchange window instance and the filter choices shared by the exchange states, and
 * builds the combo-box entries for those filters. CreateObject instantiates the window prefab
 * under the main NGUI panel at most once, DestroyObject releases it, and ResetInfo returns every
 * filter to "All". GetMiddleCategoryData picks its list from BuyMainCategoryName, so the main
 * category must be stored before the middle list is requested. Each entry pairs a key string with
 * a text id, and each getter allocates a new array per call.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExchangeStateManager : MonoSingletonWithCreate<ExchangeStateManager>
{
    /// <summary>
    /// Null until CreateObject succeeds and again after DestroyObject; ExchangeBaseState copies it
    /// in SetParams.
    /// </summary>
    public ExchangeMainWnd MainWnd;

    /// <summary>
    /// Each filter holds a key from the category lists; "All" matches the first entry of each list.
    /// </summary>
    public string BuyMainCategoryName   = "All";
    public string BuyMiddleCategoryName = "All";
    public string BuySmallCategoryName  = "All";

    public string HistoryTradeSortName  = "All";

    /// <summary>
    /// Reset to false together with the filters in ResetInfo.
    /// </summary>
    public bool   IsBuyEquipMountable   = false;

	public void CreateObject()
	{
		// Guarded so that repeated entries reuse the live window instead of making a second one.
		if (MainWnd == null)
		{
			GameObject mainWndPrefab = ResManager.LoadAndInstantiate("UI", "Town/Exchange/ExchangePanel");

			// A failed load leaves MainWnd null, and the next call tries again.
			if (mainWndPrefab != null)
			{
				GameUtility.AddChild(mainWndPrefab.transform, UIManager.getinstance.PanelNGUI1.transform);

				MainWnd = mainWndPrefab.GetComponent<ExchangeMainWnd>();
			}
		}
	}

	public void DestroyObject()
	{
		if(MainWnd != null)
		{
			ResManager.Destroy(MainWnd.gameObject);
			// Clearing the reference lets the next CreateObject build a fresh window.
			MainWnd = null;
		}
	}

    public void ResetInfo()
    {
        // Matches the field initializers, so a re-entered screen starts with the same filters as
        // the first visit.
        BuyMainCategoryName   = "All";
        BuyMiddleCategoryName = "All";
        BuySmallCategoryName  = "All";

        HistoryTradeSortName  = "All";

        IsBuyEquipMountable   = false;
    }

    public BoxBasedComboBoxLabel.CopyLabelData[] GetMainCategoryData()
    {
        // Seven main categories; these keys are the ones GetMiddleCategoryData switches on.
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[7];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        categoryList[1] = new BoxBasedComboBoxLabel.CopyLabelData("WEAPON", 3007);
        categoryList[2] = new BoxBasedComboBoxLabel.CopyLabelData("ARMOR", 3008);
        categoryList[3] = new BoxBasedComboBoxLabel.CopyLabelData("CARD", 3009);
        categoryList[4] = new BoxBasedComboBoxLabel.CopyLabelData("ACCESSARY", 3010);
        categoryList[5] = new BoxBasedComboBoxLabel.CopyLabelData("ETC", 3011);
        categoryList[6] = new BoxBasedComboBoxLabel.CopyLabelData("COSTUME", 3012);
        return categoryList;
    }

    public BoxBasedComboBoxLabel.CopyLabelData[] GetMiddleCategoryData()
    {
        // "All" and unknown keys fall through to the weapon list; "ETC" and "COSTUME" both give a
        // list holding only "All".
        switch (BuyMainCategoryName)
        {
        case "WEAPON"    : return MiddleWeaponCategoryData();
        case "ARMOR"     : return MiddleArmorCategoryData();
        case "CARD"      : return MiddleCardCategoryData();
        case "ACCESSARY" : return MiddleAccessaryCategoryData();
        case "ETC"       : return MiddleEtcCategoryData();
        case "COSTUME"   : return MiddleEtcCategoryData();
        }

        return MiddleWeaponCategoryData();
    }

    /// <summary>
    /// Same single "All" entry whatever categories are chosen.
    /// </summary>
    public BoxBasedComboBoxLabel.CopyLabelData[] GetSmallCategoryData()
    {
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[1];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        return categoryList;
    }

    private BoxBasedComboBoxLabel.CopyLabelData[] MiddleWeaponCategoryData()
    {
        // Every sub-entry after "All" uses text id 2000, while "All" uses 3006.
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[7];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        categoryList[1] = new BoxBasedComboBoxLabel.CopyLabelData("SWORD_SHIELD", 2000);
        categoryList[2] = new BoxBasedComboBoxLabel.CopyLabelData("TWO_HANDED_SWORD", 2000);
        categoryList[3] = new BoxBasedComboBoxLabel.CopyLabelData("CLAW", 2000);
        categoryList[4] = new BoxBasedComboBoxLabel.CopyLabelData("DAGGER", 2000);
        categoryList[5] = new BoxBasedComboBoxLabel.CopyLabelData("STAFF", 2000);
        categoryList[6] = new BoxBasedComboBoxLabel.CopyLabelData("WAND", 2000);
        return categoryList;
    }

    private BoxBasedComboBoxLabel.CopyLabelData[] MiddleArmorCategoryData()
    {
        // Six entries: "All" plus five armor keys.
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[6];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        categoryList[1] = new BoxBasedComboBoxLabel.CopyLabelData("HEAD", 2000);
        categoryList[2] = new BoxBasedComboBoxLabel.CopyLabelData("UPPER", 2000);
        categoryList[3] = new BoxBasedComboBoxLabel.CopyLabelData("PANTS", 2000);
        categoryList[4] = new BoxBasedComboBoxLabel.CopyLabelData("GLOVE", 2000);
        categoryList[5] = new BoxBasedComboBoxLabel.CopyLabelData("BOOTS", 2000);
        return categoryList;
    }

    private BoxBasedComboBoxLabel.CopyLabelData[] MiddleCardCategoryData()
    {
        // "All" plus six card keys, from COMMON to LEGEND.
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[7];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        categoryList[1] = new BoxBasedComboBoxLabel.CopyLabelData("COMMON", 2000);
        categoryList[2] = new BoxBasedComboBoxLabel.CopyLabelData("UNCOMMON", 2000);
        categoryList[3] = new BoxBasedComboBoxLabel.CopyLabelData("RARE", 2000);
        categoryList[4] = new BoxBasedComboBoxLabel.CopyLabelData("ULTRA_RARE", 2000);
        categoryList[5] = new BoxBasedComboBoxLabel.CopyLabelData("TRANS", 2000);
        categoryList[6] = new BoxBasedComboBoxLabel.CopyLabelData("LEGEND", 2000);
        return categoryList;
    }

    private BoxBasedComboBoxLabel.CopyLabelData[] MiddleMaterialCategoryData()
    {
        // Single "All" entry, the same shape as MiddleEtcCategoryData.
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[1];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        return categoryList;
    }

    private BoxBasedComboBoxLabel.CopyLabelData[] MiddleAccessaryCategoryData()
    {
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[4];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        categoryList[1] = new BoxBasedComboBoxLabel.CopyLabelData("NECKLACE", 2000);
        categoryList[2] = new BoxBasedComboBoxLabel.CopyLabelData("EARRING", 2000);
        categoryList[3] = new BoxBasedComboBoxLabel.CopyLabelData("RING", 2000);
        return categoryList;
    }

    private BoxBasedComboBoxLabel.CopyLabelData[] MiddleEtcCategoryData()
    {
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[1];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        return categoryList;
    }

    public BoxBasedComboBoxLabel.CopyLabelData[] GetTradeSortCategoryData()
    {
        // Four history sort keys; the first, "All", is the value ResetInfo gives
        // HistoryTradeSortName.
        BoxBasedComboBoxLabel.CopyLabelData[] categoryList = new BoxBasedComboBoxLabel.CopyLabelData[4];
        categoryList[0] = new BoxBasedComboBoxLabel.CopyLabelData("All", 3006);
        categoryList[1] = new BoxBasedComboBoxLabel.CopyLabelData("Sell", 2000);
        categoryList[2] = new BoxBasedComboBoxLabel.CopyLabelData("Cancel", 2000);
        categoryList[3] = new BoxBasedComboBoxLabel.CopyLabelData("Buy", 2000);
        return categoryList;
    }
}
