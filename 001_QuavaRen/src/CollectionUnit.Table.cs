/// <summary>
/// CollectionUnit's table row.
/// </summary>
public partial class CollectionUnit
{
    public Table_COLLECTION_DUNGEON_OBJECT TableInfo { get; protected set; }

    /// <summary>
    /// Implements the partial method declared in CollectionUnit.cs; Init calls it once the unit's
    /// status has its ID.
    /// </summary>
    partial void SetTableInfo(int tableIndex)
    {
        TableInfo = TableManager.Get<Table_COLLECTION_DUNGEON_OBJECT>(tableIndex);
    }
}
