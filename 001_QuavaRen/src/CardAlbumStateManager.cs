/// <summary>
/// Holds the card album selection shared across the album UI: the server album list, the chosen
/// element index and rarity, and the album data read by card clicks. Album rows are found from the
/// current element's info row, then by rarity.
/// </summary>
public class CardAlbumStateManager : MonoSingletonWithCreate<CardAlbumStateManager>
{
    public QuavaRen.CCardAlbumList CardAlbumList { set; get; }
    public int CardElementIndex = 0;
    public eRARITY RarityType = eRARITY.COMMON;
    public Table_CARD_ALBUM CardAlbumData = null;
        
    public Table_CARD_ALBUM_INFO CardAlbumInfo = null;

    public Table_CARD_ALBUM_INFO CurrentCardAlbumInfo
    {
        get
        {
            // The info row is loaded from CardElementIndex on first read and then cached; changing
            // CardElementIndex alone does not reload it unless CardAlbumInfo is set back to null.
            if (CardAlbumInfo == null)
            {
                CardAlbumInfo = TableManager.Get<Table_CARD_ALBUM_INFO>(CardElementIndex);
            }
            return CardAlbumInfo;
        }
    }

    public Table_CARD_ALBUM GetAlbumData()
    {
        return GetAlbumData(RarityType);
    }

    public Table_CARD_ALBUM GetAlbumData(eRARITY rarityType)
    {
        return GetAlbumData(CurrentCardAlbumInfo, rarityType);
    }

    public Table_CARD_ALBUM GetAlbumData(Table_CARD_ALBUM_INFO cardAlbumInfo, eRARITY rarityType)
    {
        // Each rarity selects its own grade column, e.g. LEGEND reads card_Grade_R; any other
        // value returns null.
        if (rarityType == eRARITY.COMMON)
            return TableManager.Get<Table_CARD_ALBUM>(cardAlbumInfo.card_Grade_B.index);
        if (rarityType == eRARITY.UNCOMMON)
            return TableManager.Get<Table_CARD_ALBUM>(cardAlbumInfo.card_Grade_A.index);
        if (rarityType == eRARITY.RARE)
            return TableManager.Get<Table_CARD_ALBUM>(cardAlbumInfo.card_Grade_Aa.index);
        if (rarityType == eRARITY.ULTRA_RARE)
            return TableManager.Get<Table_CARD_ALBUM>(cardAlbumInfo.card_Grade_S.index);
        if (rarityType == eRARITY.TRANS)
            return TableManager.Get<Table_CARD_ALBUM>(cardAlbumInfo.card_Grade_Ss.index);
        if (rarityType == eRARITY.LEGEND)
            return TableManager.Get<Table_CARD_ALBUM>(cardAlbumInfo.card_Grade_R.index);

        return null;
    }
}
