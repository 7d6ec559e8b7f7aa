/*
 * Describes what an icon slot should show: an icon source, a label, a background style, a count
 * and a pixel-fit flag. Each constructor fills one of three sources (a category with a file name,
 * a goods type, or a ready sprite) and sets the other two to None, empty or null. IsCategory tells
 * the category form apart from the other two. The static helpers build the common cases from
 * reward types, item table rows, card gacha rows and sprites, and choose the background and label
 * text from the data.
 */
using UnityEngine;

public struct IconSlotInfo
{
    public IconTexCategory Category;
    public IconTexGoodsType GoodsType;
    public UISprite SpriteIcon;
    public string FileName;
    public string ContentName;
    public IconBackgroundType BackgroundType;
    public int Count;
    public bool IsMakePixel;

    /// <summary>
    /// Used for file-based icons: GoodsType is None and SpriteIcon is null, so only Category and
    /// FileName identify the image.
    /// </summary>
    public IconSlotInfo( IconTexCategory category, string fileName, string contentName, IconBackgroundType backgroundType, int count, bool makePixel = true )
    {
        this.Category       = category;
        this.GoodsType      = IconTexGoodsType.None;
        this.SpriteIcon     = null;

        this.ContentName    = contentName;
        this.FileName       = fileName;
        this.ContentName    = contentName;
        this.BackgroundType = backgroundType;
        this.Count          = count;
        this.IsMakePixel    = makePixel;
    }

    /// <summary>
    /// Goods icons carry no file name and no background, and only the goods type selects the image.
    /// </summary>
    public IconSlotInfo( IconTexGoodsType goodsType, string contentName, int count, bool makePixel = true )
    {
        this.Category           = IconTexCategory.None;
        this.GoodsType          = goodsType;
        this.SpriteIcon         = null;
        this.FileName           = string.Empty;
        this.ContentName        = contentName;
        this.BackgroundType     = IconBackgroundType.None;
        this.Count              = count;
        this.IsMakePixel        = makePixel;
    }

    /// <summary>
    /// The sprite is used as given, so no category, goods type or file name is set.
    /// </summary>
    public IconSlotInfo( UISprite sprite, string contentName, IconBackgroundType backgroundType, int count, bool makePixel = true )
    {
        this.Category           = IconTexCategory.None;
        this.GoodsType          = IconTexGoodsType.None;
        this.SpriteIcon         = sprite;
        this.FileName           = string.Empty;
        this.ContentName        = contentName;
        this.BackgroundType     = backgroundType;
        this.Count              = count;
        this.IsMakePixel        = makePixel;
    }

    /// <summary>
    /// True only for slots built with a category; goods and sprite slots report false.
    /// </summary>
    public bool IsCategory
    {
        get
        {
            return Category != IconTexCategory.None;
        }
    }

    /// <summary>
    /// Each currency helper pairs a goods type with the label that GetRewardTypeString returns for
    /// the matching reward type.
    /// </summary>
    public static IconSlotInfo GetGoldInfo( int count, bool makePixel = true )
    {
        return new IconSlotInfo( IconTexGoodsType.Gold, GetRewardTypeString( eREWARD_TYPE.GOLD ), count, makePixel );
    }

    public static IconSlotInfo GetCashInfo( int count, bool makePixel = true )
    {
        return new IconSlotInfo( IconTexGoodsType.Jem, GetRewardTypeString( eREWARD_TYPE.CASH ), count, makePixel );
    }

    public static IconSlotInfo GetActionPointInfo( int count, bool makePixel = true )
    {
        return new IconSlotInfo( IconTexGoodsType.ActionPt, GetRewardTypeString( eREWARD_TYPE.ACTION_POINT ), count, makePixel );
    }

    public static IconSlotInfo GetRankPointInfo( int count, bool makePixel = true )
    {
        return new IconSlotInfo( IconTexGoodsType.RankPt, GetRewardTypeString( eREWARD_TYPE.RANK_POINT ), count, makePixel );
    }

    /// <summary>
    /// Maps each of the four currency reward types to its label text; any other type logs an error
    /// and returns an empty label.
    /// </summary>
    public static string GetRewardTypeString( eREWARD_TYPE rewardType )
    {
        switch ( rewardType )
        {
            case eREWARD_TYPE.GOLD:         return TableHelper.GetText( 20001 );
            case eREWARD_TYPE.CASH:         return TableHelper.GetText( 20002 );
            case eREWARD_TYPE.ACTION_POINT: return TableHelper.GetText( 20000 );
            case eREWARD_TYPE.RANK_POINT:   return TableHelper.GetText( 20003 );
            default:                        Debug.LogError( string.Format( "Invalid type : {0}", rewardType ) ); return string.Empty;
        }
    }

    public static IconSlotInfo GetItemInfo( string fileName, int count, bool isSet = false, string contentName = "", bool makePixel = true )
    {
        // A set item gets the ItemSet background, and any other item gets the plain Item
        // background.
        if ( isSet == true )
        {
            return new IconSlotInfo( IconTexCategory.Item, fileName, contentName, IconBackgroundType.ItemSet, count, makePixel );
        }

        return new IconSlotInfo( IconTexCategory.Item, fileName, contentName, IconBackgroundType.Item, count, makePixel );
    }

    /// <summary>
    /// A null row yields a default struct with every field at its zero or null value.
    /// </summary>
    public static IconSlotInfo GetItemInfo( Table_ITEM_INFO itemData, int count, bool makePixel = true )
    {
        if ( itemData == null )
        {
            return new IconSlotInfo();
        }

        string contentName = string.Empty;
        // Equipment uses the simple equip name; other items use their name text when a name entry
        // exists, and otherwise the label stays empty.
        if ( itemData.main_Type == eITEM_MAIN_TYPE.EQUIP )
        {
            contentName = AcquireEffectUtil.GetEquipItemIconSimpleName( itemData );
        }
        else if ( itemData.name_String != null )
        {
            contentName = TableHelper.GetItemText( itemData.name_String.index );
        }

        IconBackgroundType backgroundType = IconBackgroundType.None;

        // The set check comes first, so set equipment gets the ItemSet background instead of Item;
        // items that are neither set items nor equipment get Etc.
        if ( TableHelper.IsSetItem( itemData.index ) == true )
        {
            backgroundType = IconBackgroundType.ItemSet;
        }
        else if ( itemData.main_Type == eITEM_MAIN_TYPE.EQUIP )
        {
            backgroundType = IconBackgroundType.Item;
        }
        else
        {
            backgroundType = IconBackgroundType.Etc;
        }

        return new IconSlotInfo( IconTexCategory.Item, itemData.icon_Name_S, contentName, backgroundType, count, makePixel );
    }

    /// <summary>
    /// Card gacha icons always use the Etc background under the Item category.
    /// </summary>
    public static IconSlotInfo GetCardGachaInfo( string fileName, int count, string contentName = "", bool makePixel = true )
    {
        return new IconSlotInfo( IconTexCategory.Item, fileName, contentName, IconBackgroundType.Etc, count, makePixel );
    }

    public static IconSlotInfo GetCardInfo( Table_ITEM_CARD_GACHA_INFO tableData, int count, string contentName = "", bool makePixel = true )
    {
        // A null row returns the default struct, the same as the item helper.
        if ( tableData == null )
        {
            return new IconSlotInfo();
        }

        return GetCardGachaInfo( tableData.icon_Name, count, contentName, makePixel );
    }

    /// <summary>
    /// With its defaults, this gives a slot with a count of zero, no label and the Empty
    /// background.
    /// </summary>
    public static IconSlotInfo GetSpriteInfo( UISprite sprite, int count = 0, string contentName = "", IconBackgroundType bgType = IconBackgroundType.Empty, bool makePixel = true )
    {
        return new IconSlotInfo( sprite, contentName, bgType, count, makePixel );
    }
}
