/*
 * Builds the crafting screen. It walks the craft-catalogue table and creates one catalogue button
 * for each entry the player's class may use. It then fills a wrapped scroll list with one row per
 * recipe in the chosen catalogue. CraftButtonDic lets InitCraftInfoList move the selection
 * highlight, and the selected button's data then drives the top material line. InitCatalogue has
 * to run first because it opens the first accepted catalogue. After a craft response,
 * StartRESItemCraft runs as a coroutine: it blocks input, plays an effect and a sound, shows the
 * acquired item, and then raises the end events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ItemCraftManager : MonoBehaviour 
{
    /// <summary>
    /// Catalogue buttons are gathered under this grid, which is repositioned once after all of them
    /// have been created.
    /// </summary>
    public UIGrid Grid_CraftButton;
    public UIWrapContent WarpContent;
    public UIScrollView ListScrollView;
    /// <summary>
    /// Tex_Material and Lb_Material are filled in parallel by position in the selected catalogue's
    /// material_Item_Group, so each needs at least as many elements as that group.
    /// </summary>
    public UITexture[] Tex_Material;
    public UILabel[] Lb_Material;
    public GameObject Material5Object;
    
    public CraftCatalogueButton CatalogueBtn;
    public ItemCraftInfo ItemCratInfo;

    /// <summary>
    /// InitTopMaterialLine reads this button's CraftInfo, so the field must be set before that
    /// method runs.
    /// </summary>
    private CraftCatalogueButton CurSelectCatalogueBtn;

    /// <summary>
    /// Keyed by catalogue table index; if two entries share an index, the first button keeps the
    /// slot.
    /// </summary>
    public Dictionary<int, CraftCatalogueButton> CraftButtonDic = new Dictionary<int, CraftCatalogueButton>();
    /// <summary>
    /// Holds the rows of the current catalogue, including the hidden padding rows added in
    /// InitCraftInfoList.
    /// </summary>
    private List<ItemCraftInfo> ItemCraftInfoList = new List<ItemCraftInfo>();

    /// <summary>
    /// Minimum number of rows in the wrap content; shorter lists are padded with hidden clones up
    /// to this count.
    /// </summary>
    private int InitMinCount = 5;

	public void InitCatalogue()
	{
		var ee = TableManager.Get<Table_ITEM_CRAFT_INFO>();
		Table_ITEM_CRAFT_INFO firstData = null;
		while (ee.MoveNext())
		{
			// Each entry gets its own try block, so a failing entry is logged and the rest of the
			// table is still processed.
			try
			{
				var data = (Table_ITEM_CRAFT_INFO)ee.Current.Value;

                if (data != null &&
                    data.requirement_Class == eREQUIREMENT_CLASS.ALL || data.requirement_Class == Singleton<VData>.Instance.Player.pClass)
                {
                    CreateCatalogueBtn(data);

                    // Only the first accepted entry is kept; it becomes the catalogue opened by
                    // default.
                    if (firstData == null)
                    {
                        firstData = data;
                    }
                }
			}
			catch(Exception err)
			{
				Debug.LogError(err);
			}			
		}

        InitCraftInfoList(firstData);

        Grid_CraftButton.Reposition();
	}

    private void CreateCatalogueBtn(Table_ITEM_CRAFT_INFO craftInfo)
    {
        // The clone is activated explicitly because clones copy the template's active state.
        var catalogue = GameObject.Instantiate(CatalogueBtn.gameObject) as GameObject;
        catalogue.gameObject.SetActive(true);
        var infoScript = catalogue.GetComponent<CraftCatalogueButton>();
        if (infoScript != null)
        {
            infoScript.Init(craftInfo, Grid_CraftButton.transform);

            if (!CraftButtonDic.ContainsKey(craftInfo.index))
            {
                CraftButtonDic.Add(craftInfo.index, infoScript);
            }
        }
    }

    public void InitCraftInfoList(Table_ITEM_CRAFT_INFO craftInfo)
    {
        // Switching catalogue replaces the list: every previous row is destroyed before the new
        // ones are built.
        ClearCraftInfoList();

        foreach (var item in craftInfo.catalogue_Craft_List_Group)
        {
            if (item == null)
                continue;

            // Recipes that are missing from the table are skipped without creating a row.
            var craftingItem = TableManager.Get<Table_ITEM_CRAFT>(item.index);

            if (craftingItem != null)
            {
                CreateItemCraftBtn(craftingItem);
            }
        }

        // Pads with hidden clones of the first row; for example, 2 recipes give 3 hidden clones
        // placed at local y -2, -3 and -4.
        while (ItemCraftInfoList.Count < InitMinCount)
        {
            var blank = GameObject.Instantiate(ItemCraftInfoList[0]) as ItemCraftInfo;
            blank.transform.parent = WarpContent.transform;
            blank.transform.localScale = Vector3.one;
            blank.transform.localPosition = Vector3.down * ItemCraftInfoList.Count;
            blank.gameObject.SetActive(false);

            ItemCraftInfoList.Add(blank);
        }

        // The highlight moves only when the catalogue has a button, and the old button is turned
        // off first so at most one stays lit.
        if(CraftButtonDic.ContainsKey(craftInfo.index))
        {
            if(CurSelectCatalogueBtn != null)
            {
                CurSelectCatalogueBtn.SetSelectOn(false);
            }
            CurSelectCatalogueBtn = CraftButtonDic[craftInfo.index];
            CurSelectCatalogueBtn.SetSelectOn(true);
        }

        // The wrap content is reset after the rows are rebuilt so the scroll view starts from the
        // new list.
        NGUIUtility.ResetWrapContent(ListScrollView, WarpContent);

        InitTopMaterialLine();
    }

    /// <summary>
    /// Asks every non-null row to update its craft button, without rebuilding the list.
    /// </summary>
    public void RefreshCraftInfoBtn()
    {
        if (ItemCraftInfoList.Count > 0)
        {
            for (int i = 0; i < ItemCraftInfoList.Count; i++)
            {
                if (ItemCraftInfoList[i] == null)
                    continue;

                ItemCraftInfoList[i].SetCraftBtn();
            }
        }
    }

    private void CreateItemCraftBtn(Table_ITEM_CRAFT tableItemCraft)
    {
        var item = GameObject.Instantiate(ItemCratInfo.gameObject) as GameObject;
        item.gameObject.SetActive(true);
        var infoScript = item.GetComponent<ItemCraftInfo>();
        if (infoScript != null)
        {
            // The row's vertical offset comes from its position in the list, so the nth recipe
            // sits n units down.
            infoScript.transform.localPosition = Vector3.down * ItemCraftInfoList.Count;
            infoScript.gameObject.SetActive(true);

            infoScript.Init(tableItemCraft, WarpContent.transform);

            ItemCraftInfoList.Add(infoScript);
        }
    }

    private void ClearCraftInfoList()
    {
        if (ItemCraftInfoList.Count > 0)
        {
            for (int i = 0; i < ItemCraftInfoList.Count; i++)
            {
                if (ItemCraftInfoList[i] == null)
                    continue;

                // DestroyImmediate removes the objects in the same frame, before the replacement
                // rows are created under the same parent.
                GameObject.DestroyImmediate(ItemCraftInfoList[i].gameObject);
                ItemCraftInfoList[i] = null;
            }
        }

        ItemCraftInfoList.Clear();
    }

    private void InitTopMaterialLine()
    {
        var craftingInfo = CurSelectCatalogueBtn.CraftInfo;

        for (int i = 0; i < craftingInfo.material_Item_Group.Count; i++)
        {
            // A null material entry clears its slot, so stale icons from a previous catalogue do
            // not remain.
            if (craftingInfo.material_Item_Group[i] == null)
            {
                Tex_Material[i].mainTexture = null;
                Lb_Material[i].text = string.Empty;
            }
            else
            {
                var itemIndex = craftingInfo.material_Item_Group[i].index;

                Tex_Material[i].mainTexture = GetMaterialTextue(itemIndex);
                // The label shows the total owned across all inventory stacks of that template id.
                Lb_Material[i].text = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(itemIndex).ToString();
            }
        }
    }

    private Texture GetMaterialTextue(int index)
    {
        var itemInfo = TableManager.Get<Table_ITEM_INFO>(index);

        return IconTextureManager.Instance.GetTexture(IconTexCategory.Item, itemInfo.icon_Name_S);
    }

    //애니메이팅 타임 끝나면 실행시키는 요소.
    public IEnumerator StartRESItemCraft(QuavaRen.CRewardList rewardList)
    {
        // Material counts are refreshed at the start of the sequence, before the effect plays.
        InitTopMaterialLine();

        // The overlay on PanelNGUI3 blocks clicks while the effect plays.
        GameObject noClickObj = ResManager.LoadAndInstantiate("UI", "Town/ItemCraft/NoClickPanel", false, true);
        GameUtility.AddChild(noClickObj, UIManager.s_ins.PanelNGUI3);

        GameObject effect = ResManager.LoadAndInstantiate("Effect", "UI/shop/FX_UI_shop_making", false, true);
        GameUtility.AddChild(effect, UIManager.s_ins.PanelNGUI2);

        // Timeline: sound at 0.5 s, result shown at 3.5 s, effect removed at 5.5 s.
        yield return new WaitForSeconds(0.5f);
        SoundManager.Instance.PlaySFX(156);

        yield return new WaitForSeconds(3f);

        // Outside the tutorial the overlay is removed as soon as the result appears; during the
        // tutorial it stays until the end.
        if (!TutorialManager.Instance.IsPlaying)
        {
            ResManager.Destroy(noClickObj);
        }
        RESItemCraft(rewardList);

        yield return new WaitForSeconds(2);

        ResManager.Destroy(effect);

        if (noClickObj != null)
        {
            ResManager.Destroy(noClickObj);
        }

        //Tutorial 용
        CutsceneManager.SendEventMessage("TutorialCraftEffectEnd");

        // This event is sent after the tutorial event, once the overlay and effect are gone.
        UIStateManager.SendEventMessage("ItemCraftEffectEnd");        
    }

	private void RESItemCraft(QuavaRen.CRewardList rewardList)
	{
		// Only the first reward in the list is shown, using its item index and count.
		Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(rewardList.m_lstReward[0].m_reward_Codename_Index);

		AcquireEffectUtil.ShowAcquireItemEffect(itemInfo, rewardList.m_lstReward[0].m_reward_Count, TableHelper.GetText(60032), 99800);
	}
}
