/*
 * Fixed-size slot array of inventory elements with a cursor; ChangeType maps item and card
 * inventories and storages. Additions go through setInven, which places or replaces an element and
 * then compacts the array so occupied entries sit at the front. _lastPoz holds that occupied
 * count, and _index serves as both the iteration cursor and the next insert slot. The slot count
 * can change up to a maximum, and each resize below it looks up the next slot's price in
 * Table_INVENTORY. getItems converts stored items into Equipment objects through the item table.
 */
using System;
using System.Collections.Generic;

public class InvenStorage : IElement
{
    int _sortNum;
    IElement[] _elements;
    int _currentCount;
    int _maxCount;
    int _index;
    int _lastPoz;
    eINVENTORY type;
    ePRICE_TYPE _priceType;
    int _priceValue;

    public InvenStorage(eINVENTORY p_type, int p_currentCount, int p_maxCount)
    {
        inti(p_type, p_currentCount, p_maxCount);
    }

    public int sortNum
    {
        get { return _sortNum; }
    }

    void inti(eINVENTORY p_type, int p_currentCount, int p_maxCount)
    {
        this.type = p_type;
        _sortNum = 10000;
        _index = 0;
        _currentCount = p_currentCount;
        _maxCount = p_maxCount;
        _elements = new InvenItem[_currentCount];
        setCurrentCount(currentCount);
    }

    public int setInven(InvenItem p_ii)
    {
        // After compaction, _index is the first free slot. New items therefore append after the
        // occupied ones unless setItem finds an element with the same Index.
        setItem(p_ii, _index);
        _index = _lastPoz = refresh();
        return _lastPoz;
    }

    /// <summary>
    /// An element whose Index already exists overwrites that slot, the last match if there are
    /// several. Otherwise it goes to the given slot, and a slot equal to the array length, as when
    /// every slot is full, throws.
    /// </summary>
    public void setItem(IElement equip, int type = 0)
    {
        for (int i = 0; i < _elements.Length; i++)
        {
            if (_elements[i] == null) continue;
            if (_elements[i].Index == equip.Index) type = i;
        }

        _elements[type] = equip;
    }

    public void removeItem(int idx)
    {
        for (int i = _elements.Length - 1; i >= 0; i--)
        {
            if (_elements[i] == null) continue;
            if (_elements[i].Index == idx)
            {
                removeAt(i);
            }
        }
    }

    /// <summary>
    /// Rebuilds the array with only the non-null elements whose code is above 1, packed at the
    /// front, and returns how many were kept. For example, [A, null, B with code 1, C] becomes [A,
    /// C, null, null] and returns 2; B is dropped without Dispose.
    /// </summary>
    public int refresh()
    {
        Array array = Array.CreateInstance(typeof(IElement), _elements.Length);
        int copyIndex = 0; //실제 copy된 인덱스
        for (int i = 0; i < _elements.Length; i++)
        {
            if (_elements[i] != null && _elements[i].code > 1)
            {
                Array.Copy(_elements, i, array, copyIndex, 1);
                copyIndex++;
            }
        }
        _elements = array as IElement[];
        return copyIndex; //현재 배열의 남은 갯수
    }

    public void removeItem(IElement equip)
    {
        int idx = equip.Index;
        for (int i = _elements.Length - 1; i >= 0; i--)
        {
            if (_elements[i] == null) continue;
            if (_elements[i].Index == idx)
            {
                removeAt(i);
            }
        }
    }

    public Equipment[] getItems()
    {
        _sortNum = 10000; // 새로 세팅하는건 다시 정렬해야 한다.
        List<Equipment> arrList = new List<Equipment>();
        for (int i = 0; i < _currentCount; i++)
        {
            InvenItem item = getAt(i);
            if (item == null) continue;

            Table_ITEM_INFO item_info = TableManager.Get<Table_ITEM_INFO>(item.templateID);
            if (item_info == null) continue;

            Equipment eq = new Equipment(item_info);
            eq.setItemInfo(item.getPItem);
            arrList.Add(eq);
        }

        return arrList.ToArray();
    }

    /// <summary>
    /// The slot must hold an element and idx must be non-negative. The element is logged, disposed
    /// and cleared, and then the array is compacted.
    /// </summary>
    public void removeAt(int idx)
    {
        // Slots outside the array are ignored.
        if (idx >= _elements.Length)
            return;

        Debug.Log("removeAt  :  " + _elements[idx].Index + " |||   " + idx);
        _elements[idx].Dispose();
        _elements[idx] = null;
        // If the cursor sat at the end, it follows the new end: five items with _index 5 become
        // four with _index 4. Otherwise the cursor stays where it is.
        if (_index == _lastPoz)
        {
            int remain = refresh();
            _lastPoz = remain;
            _index = remain;
        }
        else
        {
            _lastPoz = refresh();
        }
    }

    public Table_ITEM_INFO getItemInfoAt(int type)
    {
        InvenItem ii = getAt(type);
        if (ii == null)
            return null;
        return TableManager.Get<Table_ITEM_INFO>(ii.templateID);
    }

    /// <summary>
    /// Only the compacted range below _lastPoz is readable. Later slots, and elements that are not
    /// InvenItem, return null.
    /// </summary>
    public InvenItem getAt(int type)
    {
        if (type < _lastPoz)
            return _elements[type] as InvenItem;

        return null;
    }

    public InvenItem next()
    {
        if (_index >= _lastPoz)
            return null;

        InvenItem ii = _elements[_index] as InvenItem;

        _index++;

        return ii;
    }

    public int count
    {
        get {
            if (_elements == null) return 0;
            return _lastPoz;
        }
    }

    public int currentCount
    {
        get { return _currentCount; }
    }

    public int maxCount
    {
        get { return _maxCount; }
    }

    /// <summary>
    /// Resizing drops trailing elements when the count shrinks. Below the maximum, it fetches the
    /// next slot's price. A missing table row returns false even though the count and the array
    /// have already changed. At the maximum, the old price is kept.
    /// </summary>
    public bool setCurrentCount(int count)
    {
        if (count > maxCount)
            return false;

        _currentCount = count;

        Array.Resize(ref _elements, _currentCount);
        if (count < maxCount)
        {
            Table_INVENTORY _invenExpandInfo = GetInventoryExpandInfo(type, _currentCount);
            if(_invenExpandInfo == null)
                return false;
            _priceType = _invenExpandInfo.price_Type;
            _priceValue = _invenExpandInfo.price_Value;
        }

        return true;
    }

    Table_INVENTORY GetInventoryExpandInfo(eINVENTORY type, int p_count)
    {
        // Looks for the row of the next slot: with 20 slots, it matches slot_Number 21 of the same
        // inventory type.
        p_count++;
        eINVENTORY_TYPE _iType = ChangeType(type);

        Dictionary<int, TableData>.Enumerator tables = TableManager.Get<Table_INVENTORY>();
        while (tables.MoveNext())
        {
            Table_INVENTORY item = (Table_INVENTORY)(object)tables.Current.Value;
            if (item != null)
            {
                if (item.inventory_Type == _iType)
                {
                    if (item.slot_Number == p_count)
                    {
                        return item;
                    }
                }
            }
        }
        return null;
    }

    eINVENTORY_TYPE ChangeType(eINVENTORY type)
    {
        switch (type)
        {
            case eINVENTORY.INVEN_ITEM:
                return eINVENTORY_TYPE.ITEM_INVENTORY;
            case eINVENTORY.INVEN_CARD:
                return eINVENTORY_TYPE.CARD_INVENTORY;
            case eINVENTORY.STORAGE_ITEM:
                return eINVENTORY_TYPE.ITEM_STORAGE;
            case eINVENTORY.STORAGE_CARD:
                return eINVENTORY_TYPE.CARD_STORAGE;
        }
        return eINVENTORY_TYPE.NONE;
    }

    public ePRICE_TYPE getPriceType
    {
        get { return _priceType; }
    }

    public int getPriceValue
    {
        get { return _priceValue; }
    }

    public bool hasNext
    {
        get
        {
            // Bounded by the slot count rather than by _lastPoz, and false at the first empty
            // slot.
            if (_index >= _currentCount)
                return false;

            if (_elements[_index] != null)
                return true;

            return false;
        }
    }

    public void resetKey()
    {
        _index = 0;
    }

    public void moveKey(int poz)
    {
        _index = poz <= _lastPoz ? poz : _lastPoz;
    }

    #region IElement
    public int Index
    {
        get { return _index; }
    }

    public int code
    {
        get { return -1; }
    }

    public string name
    {
        get { return string.Empty; }
    }

    public string desc
    {
        get { return string.Empty; }
    }

    public virtual void reset()
    {
        // These values are copied first because Dispose sets them to -1 and NONE before inti
        // rebuilds the storage from them.
        eINVENTORY type = this.type;
        int currentCount = this.currentCount;
        int maxCount = this.maxCount;

        this.Dispose();
        inti(type, currentCount, maxCount);
    }

    public virtual void Dispose()
    {
        resetKey();
        while (hasNext)
        {
            removeAt(_index);
            _index++;
        }
        _currentCount = -1;
        _maxCount = -1;
        _lastPoz = -1;
        _sortNum = -1;
        this.type = eINVENTORY.NONE;
        _priceType = ePRICE_TYPE.NONE;
        _priceValue = -1;
        _index = -1;
    }
    #endregion
}
