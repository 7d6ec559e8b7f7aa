/*
 * Orders Equipment by a chain of keys, each consulted only when the earlier ones tie: an optional
 * preferred weapon type first, then rarity, card level and finally Index. The final result is
 * multiplied by orderBy, so 1 gives ascending and -1 descending order.
 */
using System.Collections.Generic;


class Card_Comparer : IComparer<Equipment>
{
    int orderBy;
    eWEAPON_TYPE p_subKey;
    public Card_Comparer(int p_orderBy = 1)
    {
        this.orderBy = p_orderBy;
        p_subKey = eWEAPON_TYPE.NONE;
    }

    public Card_Comparer(eWEAPON_TYPE p_subKey, int p_orderBy = 1)
        : this(p_orderBy)
    {
        this.p_subKey = p_subKey;
    }

    public int Compare(Equipment x, Equipment y)
    {
        if (x == null || y == null)
        {
            // A null item aborts the whole sort instead of being placed at either end.
            throw new System.ArgumentNullException("Card sort null Check");
        }

        int result = Compare_SubType(x, y);

        if (result == 0)
        {
            result = Compare_Rarity(x, y);
        }
        if (result == 0)
        {
            result = Compare_Level(x, y);
        }
        if (result == 0)
        {
            result = Compare_Index(x, y);
        }

        return result * orderBy;
    }

    int Compare_SubType(Equipment x, Equipment y)
    {
        int thisType = (int)x.weaponType, targetType = (int)y.weaponType;

        // With no preferred type, the weapon type never affects the order. Otherwise the preferred
        // type is replaced by -500, so it compares lower than types with larger enum values. Two
        // non-preferred types order by their enum values.
        if (p_subKey != eWEAPON_TYPE.NONE)
        {
            if (p_subKey == x.weaponType)
                thisType = -500;

            if (p_subKey == y.weaponType)
                targetType = -500;

            if (thisType > targetType) return 1;
            if (thisType < targetType) return -1;

            return 0;
        }

        return 0;
    }

    int Compare_Rarity(Equipment x, Equipment y)
    {
        if (x.getRarity > y.getRarity) return 1;
        if (x.getRarity < y.getRarity) return -1;

        return 0;
    }

    int Compare_Level(Equipment x, Equipment y)
    {
        if (x.getCardLevel > y.getCardLevel) return 1;
        if (x.getCardLevel < y.getCardLevel) return -1;

        return 0;
    }

    int Compare_Index(Equipment x, Equipment y)
    {
        if (x.Index > y.Index) return 1;
        if (x.Index < y.Index) return -1;

        return 0;
    }
}
