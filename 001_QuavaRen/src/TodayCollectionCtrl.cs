/*
 * Shows one reward item's small icon and a count.
 */
using UnityEngine;
using QuavaRen;

public class TodayCollectionCtrl : MonoBehaviour
{
    public UILabel LblCount;
    public UITexture TexIcon;

    public void Init( Table_ITEM_INFO rewardItem, int cnt = 0 )
    {
        // A null item returns before SetCount, so the label keeps its old text.
        if( rewardItem == null ) return;
        SetCount(cnt);
        if( TexIcon != null )
        {
            TexIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Item, rewardItem.icon_Name_S);
        }
    }
    public void SetCount(int cnt)
    {
        if( LblCount != null )
        {
            LblCount.text = cnt.ToString();
        }
    }
    
}
