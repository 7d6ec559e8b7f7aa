/*
 * Wraps a single CShopInfo that is created once and cleared on construction. ShopInfo_Comparer
 * orders such entries by m_displayNumber, largest first, and throws on a null entry.
 */
using System;
using System.Collections.Generic;
using QuavaRen;

public class ShopData
{
    public ShopData()
    {
        data = new CShopInfo();
        clear();
    }
    public CShopInfo data { get; private set; }

    public void clear()
    {
        if (data != null)
            data.clear();
    }
}

class ShopInfo_Comparer : IComparer<CShopInfo>
{
    public int Compare(CShopInfo x, CShopInfo y)
    {
        if (x == null || y == null)
            throw new System.ArgumentNullException("Card sort null Check");

        return (int)y.m_displayNumber - (int)x.m_displayNumber;
    }
}
