using UnityEngine;

/// <summary>
/// A gatherable object of a collect dungeon. At most one hero collects it at a time: its hero
/// index is the collector (0 = free).
/// </summary>
public partial class CollectionUnit : GameUnit
{
    /// <summary>
    /// Hero index of the hero collecting it, 0 when none.
    /// </summary>
    public long CollectorIndex { get; protected set; }

    /// <summary>
    /// Tap range in hundredths of a unit (250 = 2.5).
    /// </summary>
    public int CollectDistance { get; set; }

    protected override void Awake()
    {
        base.Awake();
        UnitType = GameUnitType.CollectionObj;
    }

    public void Init(string id, int tableIndex)
    {
        name = id;
        SetStatus(new CharStatus());
        Status.ID = id;
        SetTableInfo(tableIndex);
    }

    // TableInfo is in CollectionUnit.Table.cs.
    partial void SetTableInfo(int tableIndex);

    public void SetCollector(long heroIndex)
    {
        CollectorIndex = heroIndex;
    }

    public bool IsExistCollector()
    {
        return CollectorIndex != 0;
    }
}
