/*
 * Holds an actor's equipped items, the cards socketed into them and the inventory storages, and
 * sums the abilities they grant. EquipManager keeps twelve slots indexed by eEQUIP_SLOT, and
 * CardManager keeps twenty-one card cells read in groups of three per equipment slot. Each
 * Equipment pairs a static item table row with a server P_Item packet, and the packet must be
 * applied with setItemInfo before its abilities are read. EquipManager.finalAbility adds the set
 * bonuses rebuilt by setItemGroup to every held item's ability. CardManager.finalAbility asks its
 * EquipManager which real item fills each slot and adds that item's cards. InvenManager keeps one
 * InvenStorage per eINVENTORY value and turns stored InvenItem snapshots back into Equipment on
 * request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class CardManager : IElementManager
{
	/// <summary>
	/// Twenty-one cells form seven groups of three, and getSlot maps a slot number to one group.
	/// </summary>
	public const int cardMax = 21;
	private IElement[] _elements;
	private int _index;
	private int _cardMaxCount = cardMax;

	public CardManager(EquipManager p_equipMng)
	{
		equipMng = p_equipMng;
        _index = 0;
        // The backing array is Equipment[] behind an IElement[] field, so by array covariance only
        // Equipment or null can be stored in it; any other IElement throws
        // ArrayTypeMismatchException.
        _elements = new Equipment[_cardMaxCount];

        Init();
	}

	public EquipManager equipMng
	{
		get;
		private set;
	}

	private void Init()
	{
	}

	/// <summary>
	/// Rejects an index at or past the capacity, which after Dispose is -1, so every call then
	/// returns false; an element that is not Equipment is stored as null by the as cast.
	/// </summary>
	public bool setCard(IElement equip, int idx)
	{
		if (idx >= _cardMaxCount)
			return false;

		_elements[idx] = equip as Equipment;

		return true;
	}

    /// <summary>
    /// Unlike setCard, this stores the element as given, so only an Equipment or null avoids the
    /// covariance exception.
    /// </summary>
    public void setItem(IElement equip, int type = 0)
	{
		_elements[type] = equip;
	}

	/// <summary>
	/// Returns the three cells idx*3 to idx*3+2; for example idx 2 returns cells 6, 7 and 8, and
	/// idx 7 or more returns null because 21 / 3 is 7.
	/// </summary>
	public Equipment[] getSlot(int idx)
	{
		if (Mathf.FloorToInt(_cardMaxCount / 3) <= idx)
		{
			return null;
		}

		Equipment[] equipSlot = new Equipment[3];
		for (int i = 0; i < 3; i++)
			equipSlot[i] = _elements[idx * 3 + i] as Equipment;

		return equipSlot;
	}

	public IElement getAt(int type)
	{
		if (type >= _cardMaxCount)
		{
			return null;
		}

		return _elements[type] as Equipment;
	}

	/// <summary>
	/// Reads cells in order from the cursor that reset sets to 0, returning null once all 21 have
	/// been read.
	/// </summary>
	public IElement next()
	{
		if (_index >= _cardMaxCount)
		{
			return null;
		}

		Equipment ret = getAt(_index) as Equipment;
		++_index;
		return ret;
	}

	/// <summary>
	/// Disposes the stored card before clearing the cell, so the cell gives up its card for good.
	/// </summary>
	public void removeAt(int idx)
	{
		if (_elements[idx] == null)
			return;
		_elements[idx].Dispose();
		_elements[idx] = null;
	}

	/// <summary>
	/// Matches by the element's Index, so every cell holding an item with the same Index is
	/// cleared, not just the first.
	/// </summary>
	public void removeItem(IElement equip)
	{
		int index = equip.Index;
		for (int i = 0; i < _elements.Length; i++)
		{
			if (_elements[i] == null)
				continue;
			if (_elements[i].Index == index)
			{
				removeAt(i);
			}
		}
	}

	public bool hasNext
	{
		get
		{
			if (_index < _cardMaxCount)
				return true;
			return false;
		}
	}

    //데이터가 허용하는 만큼의 (인벤/창고) 길이
    public int length
	{
		get
		{
			if (_elements == null)
				return 0;
			return _elements.Length;
		}
	}


    #region 카드 장착효과 시스템

    /// <summary>
    /// Builds a fresh sum on each read, going over the seven slots from WEAPON to COSTUME.
    /// </summary>
    public Model_Ability finalAbility
    {
        get
        {
            Model_Ability addCardAbil = new Model_Ability();
            addCardAbil.Reset();

            GetAddCardAblility(eEQUIP_SLOT.WEAPON, ref addCardAbil);

            GetAddCardAblility(eEQUIP_SLOT.HEAD, ref addCardAbil);

            GetAddCardAblility(eEQUIP_SLOT.UPPER, ref addCardAbil);

            GetAddCardAblility(eEQUIP_SLOT.PANTS, ref addCardAbil);

            GetAddCardAblility(eEQUIP_SLOT.GLOVE, ref addCardAbil);

            GetAddCardAblility(eEQUIP_SLOT.BOOTS, ref addCardAbil);

            GetAddCardAblility(eEQUIP_SLOT.COSTUME, ref addCardAbil);

            return addCardAbil;
        }
    }
    /// <summary>
    /// Adds the card effects of one equipment slot into ma, which the caller must have reset.
    /// </summary>
    public void GetAddCardAblility(eEQUIP_SLOT slot, ref Model_Ability ma)
    {
        // getEquip returns null when the slot holds only a default item, so a default item's cards
        // never count.
        Equipment equip = equipMng.getEquip(slot);

        // 장비 슬롯에 장착한 장비가 없다.
        if (equip == null)
            return;

        // 해당 장비 슬롯에 장착한 카드들
        Equipment[] cards = getSlot((int)slot);
        if (equip.getCardMaxCnt > 0)
        {
            // Only the first getCardMaxCnt cells of the slot's group are read, so cards past the
            // item's socket count are ignored.
            for (int i = 0; i < equip.getCardMaxCnt; i++)
            {
                if (cards[i] != null)
                {
                    // Each card adds its own ability plus an item-and-card effect that
                    // CalculationHelper.GetAmorElementDefPow computes from the equipment and the
                    // card's ability.
                    Equipment card = cards[i];

                    // 카드 장착효과
                    ma.Sum(card.ability);

                    // 장비-카드 설정효과
                    ma.Sum(CalculationHelper.GetAmorElementDefPow(equip, card.ability));
                }
            }
        }
    }
    #endregion

    public void reset()
	{
		_index = 0;
	}

	/// <summary>
	/// Disposes all 21 cards from the start, then sets capacity and cursor to -1 so hasNext is
	/// false and every lookup returns null.
	/// </summary>
	public virtual void Dispose()
	{
		reset();
		while (hasNext)
		{
			removeAt(_index);
			++_index;
		}

		_cardMaxCount = -1;
		_index = -1;
	}
}

/// <summary>
/// Holds one set-bonus option as its code and value, as read from the option table by
/// EquipManager.getOption.
/// </summary>
class SetEffectAbility
{
    public SetEffectAbility(eOPTION_LIST p_code, int p_value)
    {
        code = p_code;
        value = p_value;
    }

    public eOPTION_LIST code
    {
        get;
        private set;
    }

    public int value
    {
        get;
        private set;
    }
}


/// <summary>
/// Manages the twelve equipment slots of one ActorData, the current weapon type and the set-item
/// bonuses.
/// </summary>
public class EquipManager : IElementManager
{
	/// <summary>
	/// The slot number is the eEQUIP_SLOT value cast to int, so the enum values used as slots must
	/// stay below 12.
	/// </summary>
	public const int pocketCount = 12;
	private IElement[] _elements;
	private int _index;
	private int _equipMaxCount = pocketCount;
	private WeaponType _wType;
	/// <summary>
	/// Holds the stat part of set bonuses, codes below 200, and is rebuilt by setItemGroup on each
	/// rebuild, not added to over time.
	/// </summary>
	private Model_Ability setItemAbility;

	public ActorData actor
	{
		get;
		private set;
	}

	/// <summary>
	/// Holds the passive part of set bonuses, codes 200 and above, and is null when no set is
	/// active.
	/// </summary>
	public Dictionary<eOPTION_LIST, int> setItemPassive
	{
		get;
		private set;
	}

	public EquipManager(ActorData actorData)
	{
		actor = actorData;
        setItemAbility = new Model_Ability();
        _index = 0;
		_wType = WeaponType.None;
		_elements = new Equipment[_equipMaxCount];

		Init();
	}

	/// <summary>
	/// Starts at 1 and goes through the enum overload of setItem, so the default armor items are
	/// put in place and the set bonuses are rebuilt once for each slot.
	/// </summary>
	private void Init()
	{
		for (int i = 1; i < _equipMaxCount; i++)
		{
			setItem(null, (eEQUIP_SLOT)i);
		}
	}

	/// <summary>
	/// Places an item in a slot by enum and returns false only when the actor cannot use a weapon's
	/// type; in that case nothing is stored.
	/// </summary>
	public bool setItem(IElement equip, eEQUIP_SLOT type)
	{
		WeaponType ret = WeaponType.None;

		//장비하는 무기타입 체크
		if (eEQUIP_SLOT.WEAPON == type)
		{
			if (equip != null)
			{
				Equipment e = equip as Equipment;
				// A WeaponType.None answer from the actor means the weapon is refused, and the
				// slot keeps what it held.
				ret = actor.isAvailableWeaponType(e.weaponType);
				if (ret == WeaponType.None)
				{
					return false;
				}

				_wType = ret;

				QuavaRen.CHeroSkillInfo[] hsif = null;
                // Takes four entries for the group, and index 4 of the actor's skill list is taken
                // as the buff skill.
                QuavaRen.CHeroSkillInfo[] noRefBuff = new QuavaRen.CHeroSkillInfo[4];
                QuavaRen.CHeroSkillInfo buffSkill = null;

				// When the actor has no SkillDict, SetGroupSet still runs with four null entries
				// and a null buff.
				if (null != actor.SkillDict)
				{
					if (ret == WeaponType.WeaponA)
						hsif = actor.SkillDict[UserSkillType.ActiveA];
					else
						hsif = actor.SkillDict[UserSkillType.ActiveB];

					// Index 4 is read only when GameUtility.OutOfRange reports it in range, so a
					// short list leaves the buff null.
					if (false == GameUtility.OutOfRange(4, hsif))
						buffSkill = hsif[4];

                    int i = 0;
                    for (; i < noRefBuff.Length; ++i)
                    {
                        if (false == GameUtility.OutOfRange(i, hsif))
                            noRefBuff[i] = hsif[i];
                    }
				}
                // Sends the weapon's skill group row, looked up by weaponSkillCode, to the actor's
                // skill manager together with the skills gathered above.
                actor.skillMng.SetGroupSet(TableManager.Get<Table_SKILL_WEAPON_GROUP>(e.weaponSkillCode), noRefBuff, buffSkill);
			}
			else
			{
				// The int overload called next sets _wType to None again for a null weapon.
				_wType = actor.isAvailableWeaponType(eWEAPON_TYPE.NONE);
				
			}
		}

		// Storing goes through the int overload, so a null armor piece becomes the default item.
		setItem(equip, (int)type);
        
        // Only slots whose value lies between WEAPON and COSTUME, inclusive, trigger a rebuild of
        // the set bonuses; the other slots leave them unchanged.
        if ((int)eEQUIP_SLOT.WEAPON <= (int)type && (int)eEQUIP_SLOT.COSTUME >= (int)type)
			InitSetItem();

		return true;
	}

	public void InitSetItem()
	{
		setItemPassive = setItemGroup();
	}

	public WeaponType getWeapon
	{
		get
		{
			return _wType;
		}
	}

	/// <summary>
	/// Stores without checks or rebuilds, and enum values not listed below are ignored.
	/// </summary>
	public void setItem(IElement equip, int type = 0)
	{
		switch((eEQUIP_SLOT)type)
		{
			case eEQUIP_SLOT.WEAPON :
				if (equip == null)
					_wType = WeaponType.None;
				_elements[type] = equip;	break;
			case eEQUIP_SLOT.HEAD :
			case eEQUIP_SLOT.UPPER :
			case eEQUIP_SLOT.PANTS :
			case eEQUIP_SLOT.GLOVE :
			case eEQUIP_SLOT.BOOTS :
				// HEAD to BOOTS never hold null through this path; a null becomes the actor's
				// default item, which getEquip later reports as empty.
				if (equip == null)
					equip = getNudeItem((eEQUIP_SLOT)type);
				
				_elements[type] = equip;	break;
			// Costume, accessory and EXPEND slots store null as given.
			case eEQUIP_SLOT.COSTUME :
			case eEQUIP_SLOT.NECKLACE :
			case eEQUIP_SLOT.EARRING :
			case eEQUIP_SLOT.RING :
			case eEQUIP_SLOT.EXPEND_1 :
			case eEQUIP_SLOT.EXPEND_2 :
				_elements[type] = equip;	break;
		}
	}

	/// <summary>
	/// Creates a new Equipment from the actor's default table row on each call, and returns null
	/// for any slot other than the five armor slots.
	/// </summary>
	private Equipment getNudeItem(eEQUIP_SLOT type)
	{
		switch(type)
		{
			case eEQUIP_SLOT.HEAD :	
				return new Equipment(actor.nude_Pc_Armor_Head_Item);
			case eEQUIP_SLOT.UPPER :	
				return new Equipment(actor.nude_Pc_Armor_Upper_Item);
			case eEQUIP_SLOT.PANTS :	
				return new Equipment(actor.nude_Pc_Armor_Pants_Item);
			case eEQUIP_SLOT.GLOVE :	
				return new Equipment(actor.nude_Pc_Armor_Glove_Item);
			case eEQUIP_SLOT.BOOTS :	
				return new Equipment(actor.nude_Pc_Armor_Boots_Item);	
		}
		return null;
	}

    /// <summary>
    /// Rebuilds set bonuses from scratch. Stat options (code below 200) are summed into
    /// setItemAbility. Passive options (code 200 and up) go into the returned dictionary, and null
    /// is returned when there are none. Values for a passive code given more than once are
    /// summed.
    /// </summary>
    private Dictionary<eOPTION_LIST, int> setItemGroup()
    {
        // 방어구 강화 정보로 셋팅 ability 능력치를 갱신해 주기 때문에 방어구 강화를 할때 마다 Reset 시켜줘야 한다;
        if (setItemAbility != null)
        {
            setItemAbility.Reset();
        }        

        Dictionary<eOPTION_LIST, int> ret = new Dictionary<eOPTION_LIST, int>();

        // 장착한 장비 인덱스로 셋트아이템을 모아준다
        List<int> arrSetItem = new List<int>();
        // Goes over slots below COSTUME through getEquip, so default items and the costume are not
        // counted, and each set index is kept once.
        for (int i = 0; i < (int)eEQUIP_SLOT.COSTUME; i++)
        {
            Equipment _e = getEquip((eEQUIP_SLOT)i);
            if (_e != null && _e.SetItemIndex1 > 0)
            {
                if (!arrSetItem.Contains(_e.SetItemIndex1))
                {
                    arrSetItem.Add(_e.SetItemIndex1);
                }
            }
            if (_e != null && _e.SetItemIndex2 > 0)
            {
                if (!arrSetItem.Contains(_e.SetItemIndex2))
                {
                    arrSetItem.Add(_e.SetItemIndex2);
                }
            }
        }

        // 셋트아이템별 카운팅하여 세렉션
        for (int i = 0; i < arrSetItem.Count; i++)
        {
            // A set is active only when at least two matches are found.
            List<int> setItemOnOff = chk_SetItem(arrSetItem[i]);
            if (setItemOnOff == null || setItemOnOff.Count <= 1)
                continue;

            // Each step j asks for tier j+1, so n matching pieces grant the bonuses of tiers 2 to
            // n together; for example 3 pieces give tiers 2 and 3.
            for (int j = 0; j < setItemOnOff.Count; j++)
            {
                // Tier 1 has no table column and returns null, and tiers past 6 also return null.
                SetEffectAbility abl = getSetItem(arrSetItem[i], j);
                if (abl == null)
                    continue;

                if ((int)abl.code < 200)
                    setItemAbility.AddAbility(abl.code, abl.value);
                else
                    ret[abl.code] = (ret.ContainsKey(abl.code) ? ret[abl.code] : 0) + abl.value;
            }
        }

        if (ret.Count < 1)
            return null;

        return ret;	
	}

	/// <summary>
	/// Maps a zero-based piece count to a tier column of the set row; idx 0 or below, or a missing
	/// row, returns null.
	/// </summary>
	private SetEffectAbility getSetItem(int idx, int count)
	{
		if (0 >= idx)
			return null;

		Table_ITEM_SET setData = TableManager.Get<Table_ITEM_SET>(idx);
		if (setData == null)
			return null;

		count += 1;	//고려점 - count 를 1 부터 체크한다.

		switch(count)
		{
			case 2 :	return getOption(setData.set_Parts_Ability_2);
			case 3 :	return getOption(setData.set_Parts_Ability_3);
			case 4 :	return getOption(setData.set_Parts_Ability_4);
			case 5 :	return getOption(setData.set_Parts_Ability_5);
			case 6 :	return getOption(setData.set_Parts_Ability_6);
		}
		return null;
	}

	/// <summary>
	/// Looks up the option row behind a table code and copies its option list and ability value.
	/// </summary>
	private SetEffectAbility getOption(Table_Code tc)
	{
		if (tc == null)
			return null;

		Table_OPTION option = TableManager.Get<Table_OPTION>(tc.index);
		if (option == null)
			return null;
		
		return new SetEffectAbility(option.option_List, option.ability_Value);
	}

	/// <summary>
	/// Returns the slot numbers below COSTUME whose first set index matches, followed by those
	/// whose second set index matches, so a slot can appear once for each matching field.
	/// </summary>
	public List<int> chk_SetItem(int idx)
	{
		List<int> ret = new List<int>();

		eEQUIP_SLOT slot = eEQUIP_SLOT.NONE;
		for (int i = 0; i < (int)eEQUIP_SLOT.COSTUME; i++)
		{
			slot = (eEQUIP_SLOT)i;
			Equipment _e = getEquip(slot);
			if (_e != null && _e.SetItemIndex1 > 0)
			{
				if (idx == _e.SetItemIndex1)
				{
					ret.Add(i);
				}
			}
		}

		for (int i = 0; i < (int)eEQUIP_SLOT.COSTUME; i++)
		{
			slot = (eEQUIP_SLOT)i;
			Equipment _e = getEquip(slot);
			if (_e != null && _e.SetItemIndex2 > 0)
			{
				if (idx == _e.SetItemIndex2)
				{
					ret.Add(i);
				}
			}
		}
		return ret;
	}

    /// <summary>
    /// Matches by Index and clears every slot holding such an item.
    /// </summary>
    public void removeItem(IElement equip)
	{
		int index = equip.Index;
		for (int i = 0; i < _elements.Length; i++)
		{
			if (_elements[i] == null)
				continue;
			if (_elements[i].Index == index)
			{
				removeAt(i);
			}
		}
	}

	/// <summary>
	/// Disposes the item and leaves the slot null; an armor slot then holds null rather than its
	/// default item.
	/// </summary>
	public void removeAt(int idx)
	{
		if (_elements[idx] == null)
			return;

		// Slot 0 is treated as the weapon slot, so clearing it drops the weapon type.
		if (idx == 0)
			_wType = WeaponType.None;

		_elements[idx].Dispose();
		_elements[idx] = null;
	}

	//착용아이템 체크
	public Equipment getEquip(eEQUIP_SLOT type)
	{
		// getAt already hides a default HEAD and replaces a null in UPPER to BOOTS with a new
		// default item.
		Equipment e = getAt((int)type) as Equipment;

		if (e != null)
		{
			//기본 아이템이라면 착용된 템이 없다고 알림
			Equipment equip = getNudeItem(e.equipType);
			// Default items are recognized by table Index, so an item with the same Index as a
			// default reads as an empty slot.
			if (equip != null && e.Index == equip.Index)
				return null;
		}
		return e;
	}

	//ID 로 아이템 체크
	public Equipment getEquip(int idx)
	{
		// Searches by table Index and returns the first match, which can be a default item.
		for (int i = 0; i < _elements.Length; i++)
		{
			if (_elements[i] == null)
				continue;
			if (_elements[i].Index == idx)
				return _elements[i] as Equipment;
		}
		return null;
	}

	/// <summary>
	/// Reading the weapon slot has a side effect: finding it empty sets the weapon type to None.
	/// </summary>
	public IElement getAt(int type)
	{
		switch ((eEQUIP_SLOT)type)
		{
			case eEQUIP_SLOT.WEAPON : 
				if (_elements[type] == null)
					_wType = WeaponType.None;
				return _elements[type];	
			case eEQUIP_SLOT.HEAD : 
				if (_elements[type] == null)
					return null;
				// Head is the only armor slot that hides its default item here.
				if (actor.nude_Pc_Armor_Head_Item.index == _elements[type].Index)
					return null;
				return _elements[type];	
			case eEQUIP_SLOT.UPPER : 
			case eEQUIP_SLOT.PANTS : 
			case eEQUIP_SLOT.GLOVE : 
			case eEQUIP_SLOT.BOOTS : 
				// A null UPPER, PANTS, GLOVE or BOOTS returns a new default item that is not
				// stored in the slot.
				if (_elements[type] == null)
					return getNudeItem((eEQUIP_SLOT)type);
				return _elements[type];	
			case eEQUIP_SLOT.COSTUME : 
			case eEQUIP_SLOT.NECKLACE : 
			case eEQUIP_SLOT.EARRING : 
			case eEQUIP_SLOT.RING : 
			case eEQUIP_SLOT.EXPEND_1 : 
			case eEQUIP_SLOT.EXPEND_2 : 
                return _elements[type];	
		}
		return null;
	}

	/// <summary>
	/// Returns the raw slot contents in order, default items included.
	/// </summary>
	public IElement next()
	{
		if (_index >= _equipMaxCount)
		{
			return null;
		}

		Equipment ret = _elements[_index] as Equipment;
		++_index;
		return ret;
	}

	//데이터가 허용하는 만큼의 (인벤/창고) 길이
	public int length
	{
		get
		{
			if (_elements == null)
				return 0;
			return _elements.Length;
		}
	}

	public bool hasNext
	{
		get
		{
			if (_index < _equipMaxCount)
				return true;
			return false;
		}
	}

	public void reset()
	{
		_index = 0;
	}

	public int index
	{
		get
		{
			return _index;
		}
	}

	public string avatar
	{
		get
		{
			return actor.avatar;
		}
	} 

	public string aniCtrl
	{
		get
		{
			return actor.aniCtrl;
		}
	}

	public string aniCtrlName
	{
		get
		{
			return actor.aniCtrlName;
		}
	}

	public string face
	{
		get
		{
			return actor.face;
		}
		set
		{
			actor.face = value;
		}
	}

	public string hair
	{
		get
		{
			return actor.hair;
		}
	}
	public Table_PC_RACE PcRace
	{
		get
		{
			return TableManager.Get<Table_PC_RACE>(actor.pcRaceIndex);
		}
	}
	public eREQUIREMENT_CLASS playerClass
	{
		get
		{
			return actor.pClass;
		}
	}

    /// <summary>
    /// Adds every non-null slot, default items included, on top of the set bonuses from the last
    /// rebuild, so that bonus is only as current as the latest setItem or InitSetItem call.
    /// </summary>
    public Model_Ability finalAbility
    {
        get
        {
            Model_Ability ma = new Model_Ability();
            ma.Reset();

            ma.Sum(setItemAbility);

            for (int i = 0; i < _equipMaxCount; i++)
            {
                if (_elements[i] == null)
                    continue;
                Equipment e = _elements[i] as Equipment;
                ma.Sum(e.ability);
            }

            return ma;
        }
	}

	/// <summary>
	/// Disposes every slot and then sets capacity and cursor to -1, so hasNext turns false and
	/// finalAbility sums only the set bonuses.
	/// </summary>
	public virtual void Dispose()
	{
		reset();
		while (hasNext)
		{
			removeAt(_index);
			++_index;
		}

		_equipMaxCount = -1;
		_index = -1;
	}
}

/// <summary>
/// Combines a static Table_ITEM_INFO row with the server P_Item given later to setItemInfo; the
/// packet-backed members depend on that call.
/// </summary>
public class Equipment : IElement
{	
	private Model_Ability m_ability;
 	private Table_ITEM_INFO m_ii;

    private string _name;
	private string _desc;
    private int _serverIdx;
    private List<Table_ITEM_SET> SetItems;
    private int _cardMaxCunt;
	private int _cardGrade;
	private int _card_lv;
	private int _card_exp;
	private int _count;
	private int _sellCount;
	private int _weaponSkillCode;
	
	private P_Item itemInfo;

	/// <summary>
	/// Name, description, weapon skill code and set indices come only from the table row; the set
	/// indices fall back to -1 when there are fewer than one or two set codes.
	/// </summary>
	public Equipment(Table_ITEM_INFO itemInfo)
	{
        m_ability = new Model_Ability ();

		m_ii = itemInfo;

		if (m_ii.name_String != null)
		{
            _name = TableHelper.GetItemText(m_ii.name_String.index);
		}

		if (m_ii.description_String != null)
		{
            _desc = TableHelper.GetItemText(m_ii.description_String.index);
		}

		if (m_ii.weapon_Skill_Group != null)
			_weaponSkillCode = m_ii.weapon_Skill_Group.index;

        SetItems = TableHelper.GetSetCodes(Index);
        SetItemIndex1 = (SetItems == null || SetItems.Count <= 0) ? -1 : SetItems[0].index;
        SetItemIndex2 = (SetItems == null || SetItems.Count <= 1) ? -1 : SetItems[1].index;
	}
	
	public int Count
	{
		get
		{
			return _count;
		}
		set
		{
			_count = value;
		}
	}

	public int SellCount
	{
		get
		{
			return _sellCount;
		}
		set
		{
			// Clamps to the range from 0 to Count; for example with Count 5, setting 8 gives 5 and
			// setting -2 gives 0.
			_sellCount = (value < 0) ? 0 : Mathf.Min(value, _count);
		}
	}

    public int SetItemIndex1
    {
        get;
        private set;
    }
    public int SetItemIndex2
    {
        get;
        private set;
    }
    #region packet
    /// <summary>
    /// Copies the packet fields and adds each enabled ability into m_ability; _card_lv must be set
    /// before the default main ability is chosen, because cards pick their option by level.
    /// </summary>
    public void setItemInfo(P_Item item)
	{
		itemInfo = item;

		_serverIdx = itemInfo.m_index;
		_cardMaxCunt = itemInfo.m_cardSlotCount;
		_cardGrade = itemInfo.m_cardGrade;
		_count = itemInfo.m_count;
		_card_lv = itemInfo.m_card_lv;
		_card_exp = itemInfo.m_card_exp;
		_sellCount = 0;

        // A negative main option type means the packet carries no main ability, so one is built
        // from the tables and written back into the packet.
        if (IsUsedDefaultType(itemInfo))
        {
            SetDefaultMainAbility();
        }


        if (itemInfo.m_ability.IsEnable)
            m_ability.AddAbility((eOPTION_LIST)itemInfo.m_ability.OptionType, itemInfo.m_ability.Value);
        if (itemInfo.m_ability_0.IsEnable)
            m_ability.AddAbility((eOPTION_LIST)itemInfo.m_ability_0.OptionType, itemInfo.m_ability_0.Value);
        if (itemInfo.m_ability_1.IsEnable)
            m_ability.AddAbility((eOPTION_LIST)itemInfo.m_ability_1.OptionType, itemInfo.m_ability_1.Value);
        if (itemInfo.m_ability_2.IsEnable)
            m_ability.AddAbility((eOPTION_LIST)itemInfo.m_ability_2.OptionType, itemInfo.m_ability_2.Value);

    }

    private bool IsUsedDefaultType(P_Item item)
    {
        return itemInfo.m_ability.OptionType < 0;
    }

    private void SetDefaultMainAbility()
    {
        // The item kind is read from the template named in the packet, while the card option and
        // main value come from m_ii.
        Table_ITEM_INFO itemTable = TableManager.Get<Table_ITEM_INFO>(itemInfo.m_templateID);
        if (itemTable == null)
            return;

        if (itemTable.main_Type == eITEM_MAIN_TYPE.CARD)
        {
            // The card's level, from 1 to 6, picks the grade column; any other level logs an error
            // and leaves the main ability unset.
            Table_ITEM_CARD_OPTION paramItem = TableManager.Get<Table_ITEM_CARD_OPTION>(m_ii.card_Option.index);
            Table_Code paramCode = GetCardAbilityCode(paramItem, _card_lv);
            if (paramCode != null)
            {
                Table_OPTION option = TableManager.Get<Table_OPTION>(paramCode.index);
                itemInfo.m_ability = new AbilityCode(option.index, (int)option.option_List, option.ability_Value);
            }
            else
            {
                Debug.LogError(string.Format("Invalid card-lv. eqip-item-index : {0}, level : {1}", m_ii.index, _card_lv));
            }
        }
        else if (itemTable.main_Type == eITEM_MAIN_TYPE.EQUIP)
        {
            if (itemTable.equip_Type == eEQUIP_TYPE.WEAPON || itemTable.equip_Type == eEQUIP_TYPE.ARMOR || itemTable.equip_Type == eEQUIP_TYPE.COSTUME)
            {
                // Equipment of weapon, armor or costume type takes its main value and type from
                // the item table, with -1 as the option index.
                itemInfo.m_ability = new AbilityCode(-1, (int)itemTable.main_Value_Type, m_ii.main_Value);
            }
        }
    }

    #endregion

	/// <summary>
	/// Returns the display strings for set tiers 2 to 6 in order, with empty strings for missing
	/// entries.
	/// </summary>
	private string[] getStringSetItem(Table_ITEM_SET isi)
	{
		if (isi == null)
			return null;

		string[] stArr = new string[5];
		stArr[0] = getOption(isi.set_Parts_Ability_2);
		stArr[1] = getOption(isi.set_Parts_Ability_3);
		stArr[2] = getOption(isi.set_Parts_Ability_4);
		stArr[3] = getOption(isi.set_Parts_Ability_5);
		stArr[4] = getOption(isi.set_Parts_Ability_6);

		return stArr;
	}

	private string getOption(Table_Code tc)
	{
		if (tc == null)
			return string.Empty;

		Table_OPTION option = TableManager.Get<Table_OPTION>(tc.index);
		if (option == null)
			return string.Empty;

        Table_UI_STRING t = TableManager.Get<Table_UI_STRING>(option.text_String.index);
        if (t == null)
            return string.Empty;

        // Joins the option's UI text and its value with a space.
        return t.text + " " + option.ability_Value;
	}

	public int dbIndex
    {
		get
		{
            return _serverIdx;
		}
        set
        {
            _serverIdx = value;
        }
	}

	public int cardTotalExp
	{
		get
		{
			return _card_exp;
		}
		set
		{
			_card_exp = value;
		}
	}

    // 강화시 소비해야할 경험치
	public int cardConsumeExp
	{
		get
		{
			// Uses the table exp times the larger of 1 and the formula factor times (level - 1),
			// cut to an int; for example base 100, factor 1.5 and level 3 give 100 * 3 = 300, and
			// level 1 gives 100.
			int exp = (int) (m_ii.card_Exp * Mathf.Max(1.0f, Singleton<VData>.Instance.GlobalConfig.card_Exp_Formula * Mathf.Max(0, getCardLevel - 1)));
			return exp;
		}
	}
    // 장비 아이템 셋트 (메인) 핸드 코드
	public AbilityCode ability_main
	{
		get
		{
			return itemInfo.m_ability;
		}
	}
	// 해당 카드의 최대 강화레벨
	public int getLimitCardLevel
	{
		// Returns the card grade taken from the packet in setItemInfo.
		get
		{
			return _cardGrade;
		}
	}
    // 보조(옵션) 능력치 1
    public AbilityCode ability_0
    {
        get
        {
            return itemInfo.m_ability_0;
        }
    }

    // 보조(옵션) 능력치 2
    public AbilityCode ability_1
	{
		get
		{
			return itemInfo.m_ability_1;
		}
	}

    // 보조(옵션) 능력치 3
    public AbilityCode ability_2
	{
		get
		{
			return itemInfo.m_ability_2;
		}
	}
    /// <summary>
    /// Levels 1 to 6 map to the grade columns, and any other level gives null.
    /// </summary>
    private Table_Code GetCardAbilityCode(Table_ITEM_CARD_OPTION p_cs, int lv)
    {
        switch (lv)
        {
            case 1:
                return p_cs.grade_1;
            case 2:
                return p_cs.grade_2;
            case 3:
                return p_cs.grade_3;
            case 4:
                return p_cs.grade_4;
            case 5:
                return p_cs.grade_5;
            case 6:
                return p_cs.grade_6;
            default:
                return null;
        }
    }
    public int Index
	{
		get
		{
			return m_ii.index;
		}
	}
	/// <summary>
	/// Equipment always reports -1 here, unlike InvenItem, which reports its template ID.
	/// </summary>
	public int code
	{
		get
		{
			return -1;
		}
    }
    public int weaponSkillCode
    {
        get
        {
            return _weaponSkillCode;
        }
    }

	public string name
	{
		get
		{
			return _name;
		}
	}
	public string desc
	{
		get
		{
			return _desc;
		}
	}

	public eITEM_MAIN_TYPE itemType
	{
		get
		{
			return m_ii.main_Type;
		}
	}

	//장착할 아이템이 장착할 타입
	public eEQUIP_SLOT equipType
	{
		get
		{
			return m_ii.equip_Slot;
		}
	}

	public eWEAPON_TYPE weaponType
	{
		get
		{
			return m_ii.weapon_Type;
		}
	}
	public eREQUIREMENT_JOB getRequirementJob
	{
		get
		{
			return m_ii.requirement_Job;
		}
	}
	public eREQUIREMENT_CLASS getRequirementClass
	{
		get
		{
			return m_ii.requirement_Class;
		}
	}
	public bool storageBool
	{
		get
		{
			return m_ii.storage_Bool;
		}
	}
	public int mainAbilityValue
	{
		get
		{
			return m_ii.main_Value;
		}
	}
	public int storagePrice
	{
		get
		{
			// Storage costs a tenth of the sell price, rounded down; for example 1234 gives 123.
			return Mathf.FloorToInt(m_ii.sell_Price * 0.1f);
        }
	}
	public int requirement_Level
    {
        get
        {
            return m_ii.requirement_Level;
        }
    }
	public int cardDeckLength
	{
		get
		{
            return itemInfo.m_cardSlotCount;
		}
    }
    // 판매 가격
	public int getSellPrice
	{
		get
		{
			return m_ii.sell_Price;
		}
	}
	public int cooltime
	{
		get
		{
			return m_ii.cool_Time;
		}
	}
	/// <summary>
	/// The job requirement is used when set, and otherwise the class requirement is used.
	/// </summary>
	public int getRequirementClassJob
	{
		get
		{
			if (eREQUIREMENT_JOB.NONE != m_ii.requirement_Job)
				return (int)m_ii.requirement_Job;
			else
				return (int)m_ii.requirement_Class;
		}
	}
	/// <summary>
	/// Reads rarity with a fresh table lookup of this item's own index each time.
	/// </summary>
	public int getCardGrade
	{
		get
		{
            return (int)TableManager.Get<Table_ITEM_INFO>(m_ii.index).rarity; 
		}
	}
	public eELEMENT getElement
	{
		get 
		{
			return m_ii.element; 
		}
	}
	public eRARITY getRarity
	{
		get
		{
			return m_ii.rarity;
		}
	}
	public int getCardLevel
    {
		get
		{
            return _card_lv ;
		}
		set
		{
			 _card_lv = value;
		}
    }
	public int getCardMaxCnt
	{
		get
		{
			return _cardMaxCunt;
		}
	}
    public string getPrefabPath
    {
        get
        {
            return m_ii.prefab_Name;
        }
    }

    public Table_ITEM_INFO getItemInfoSet
    {
        get
        {
            return m_ii;
        }
    }

    public Model_Ability ability
    {
        get
        {
            return m_ability;
        }
    }

    public virtual void reset()
	{}

	public virtual void Dispose()
	{}
}

/// <summary>
/// A read-only snapshot of one inventory packet that can be turned back into a P_Item.
/// </summary>
public class InvenItem : IElement
{
	private int m_index;

	public InvenItem(P_Item pi)
	{
		m_index			 = pi.m_index;

		templateID		 = pi.m_templateID;
		count			 = pi.m_count;							
		cardSlotCount	 = pi.m_cardSlotCount;	

        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(pi.m_templateID);
        // cardGrade holds the template's rarity, or NONE when the template is missing, rather than
        // the packet's m_cardGrade.
        cardGrade = (int)(itemInfo == null ? eRARITY.NONE : itemInfo.rarity);

        ability							= pi.m_ability;
		ability_0						= pi.m_ability_0;
		ability_1						= pi.m_ability_1;
		ability_2						= pi.m_ability_2;

		card_lv			 = pi.m_card_lv;		
		card_exp		 = pi.m_card_exp;
	}

	public int templateID
	{
		get;
		private set;
	}

	public int count
	{
		get;
		private set;
	}

	public int cardSlotCount
	{
		get;
		private set;
	}

	public int cardGrade
	{
		get;
		private set;
	}

	public AbilityCode ability
	{
		get;
		private set;
	}

	public AbilityCode ability_0
	{
		get;
		private set;
	}

	public AbilityCode ability_1
	{
		get;
		private set;
	}

	public AbilityCode ability_2
	{
		get;
		private set;
	}

	public int card_lv
	{
		get;
		private set;
	}

    public int card_exp
    {
        get;
        private set;
    }

	public int Index
	{
		get
		{
			return m_index;
		}
	}

	public int code
	{
		get
		{
			return templateID;
		}
	}

	/// <summary>
	/// Builds a new packet on each read, so an Equipment built from it through setItemInfo takes
	/// the rarity as its card grade.
	/// </summary>
	public P_Item getPItem
	{
		get
		{
			P_Item pi = new P_Item();

			pi.m_index			= Index;
			pi.m_templateID		= templateID;							
			pi.m_count			= count;							
			pi.m_cardSlotCount	= cardSlotCount;	
			pi.m_cardGrade		= cardGrade;
			pi.m_ability		= ability;							
			pi.m_ability_0		= ability_0;						
			pi.m_ability_1		= ability_1;						
			pi.m_ability_2		= ability_2;						
			pi.m_card_lv		= card_lv;	
            pi.m_card_exp       = card_exp;
			
			return pi;
		}
	}

	public string name
	{
		get
		{
			return string.Empty;
		}
	}
	
	public string desc
	{
		get
		{
			return string.Empty;
		}
	}
	
	public virtual void reset()
	{}
	
	public virtual void Dispose()
	{}
}

/// <summary>
/// Holds one InvenStorage for each eINVENTORY value below 4, indexed by that value.
/// </summary>
public class InvenManager : IElementManager
{
	private IElement[] _elements;
	private int _index;
	private int _equipMaxCount = 4;


	public InvenManager()
	{
		_index = 0;
		// The array is InvenStorage[], so only storages or null can be stored in it.
		_elements = new InvenStorage[_equipMaxCount];
	}

	/// <summary>
	/// Replaces any storage already in that position with a new, separate one.
	/// </summary>
	public void setInvenCout(eINVENTORY ipoz, int count, int maxCount)
	{
		_elements[(int)ipoz] = new InvenStorage(ipoz, count, maxCount);
	}

	public void resetData(eINVENTORY ipoz)
	{
		if (!chkInven(ipoz))
			return;

		_elements[(int)ipoz].reset();
	}

	/// <summary>
	/// Returns false when the storage has not been created; otherwise it returns the storage's own
	/// answer.
	/// </summary>
	public bool setInvenExpand(eINVENTORY ipoz, int count)
	{
		InvenStorage storage = _elements[(int)ipoz] as InvenStorage;
		if (null == storage)
			return false;
		return storage.setCurrentCount(count);
	}

	public bool chkInven(eINVENTORY ipoz)
	{
		return _elements[(int)ipoz] != null;
	}

	//decomposit에서 서버의 인덱스(구분번호)가 필요해서 값 넘겨줌
	public int setInven(P_Item p_ii, eINVENTORY ipoz)
	{
		// The storage must have been created by setInvenCout first, and the storage's Index is
		// returned to the caller.
		setItem(new InvenItem(p_ii), (int)ipoz);
		InvenStorage ie = _elements[((int)ipoz)] as InvenStorage;
		return ie.Index;
	}

	/// <summary>
	/// Assumes a storage exists at position type and passes the element on as an InvenItem.
	/// </summary>
	public void setItem(IElement equip, int type = 0)
	{
		InvenStorage invenStorage = _elements[type] as InvenStorage;
		invenStorage.setInven(equip as InvenItem);
	}

	public Equipment[] getItems(eINVENTORY ipoz)
	{
		InvenStorage invenStorage = _elements[((int)ipoz)] as InvenStorage;
		return invenStorage.getItems();
	}

	/// <summary>
	/// Compares against each storage's Index, so this removes whole storages, not single items.
	/// </summary>
	public void removeItem(IElement equip)
	{
		int index = equip.Index;
		for(int i=0; i < _elements.Length; i++)
		{
			if (_elements[i] == null)
				continue;
			if (_elements[i].Index == index)
			{
			  	removeAt(i);
			}
		}
	}

	/// <summary>
	/// Returns how many items the storage holds after the removal.
	/// </summary>
	public int removeItem(eINVENTORY ipoz, int idx)
	{
		InvenStorage invenStorage = _elements[((int)ipoz)] as InvenStorage;
		invenStorage.removeItem(idx);
		return invenStorage.count;
	}

	public void removeAt(int idx)
	{
		if (_elements == null || _elements[idx] == null)
			return;
		_elements[idx].Dispose();
		_elements[idx] = null;
	}

	/// <summary>
	/// Builds a new Equipment from the storage's table row and item packet; a missing table row
	/// gives null.
	/// </summary>
	public Equipment getEquip(eINVENTORY type, int idx)
	{
		InvenStorage pInfo = getAt((int)type) as InvenStorage;

		InvenItem invenItem = pInfo.getAt(idx);
		Table_ITEM_INFO itemInfo = pInfo.getItemInfoAt(idx);

		if(null == itemInfo)
		{
			return null;
		}

		// The packet is applied right after construction, so the returned item's abilities are
		// filled before the caller sees it.
		Equipment e = new Equipment(itemInfo);

		e.setItemInfo(invenItem.getPItem);
		return e;
	}

	public ePRICE_TYPE getPriceType(eINVENTORY type)
	{
		InvenStorage pInfo = getAt((int)type) as InvenStorage;
		return pInfo.getPriceType;
	}

	public int getPriceValue(eINVENTORY type)
	{
		InvenStorage pInfo = getAt((int)type) as InvenStorage;
		return pInfo.getPriceValue;
	}

	/// <summary>
	/// Positions below 4 return the storage or null, and any other position returns null.
	/// </summary>
	public IElement getAt(int type)
	{
		if (type < _equipMaxCount)
			return _elements[type] as InvenStorage;
		return null;
	}
	
	public IElement next()
	{
		if (_index >= _equipMaxCount)
		{
			return null;
		}

		Equipment ret = _elements[_index] as Equipment;
		_index++;
		return ret;
	}

	/// <summary>
	/// Returns 0 for NONE; the three length getters below also clamp negative counts to 0.
	/// </summary>
	public int getInvenItemLength(eINVENTORY ipoz)
	{
		if (ipoz == eINVENTORY.NONE)
			return 0;

		InvenStorage invenStorage = _elements[((int)ipoz)] as InvenStorage;
		return Mathf.Max(0,invenStorage.count);
	}

	//플레이어 보유 수량
	public int getInvenLength(eINVENTORY ipoz)
	{
		if (ipoz == eINVENTORY.NONE)
			return 0;
		InvenStorage invenStorage = _elements[((int)ipoz)] as InvenStorage;
		return Mathf.Max(0,invenStorage.currentCount);
	}

	//플레이어 보유 최대수량
	public int getInvenMaxLength(eINVENTORY ipoz)
	{
		if (ipoz == eINVENTORY.NONE)
			return 0;
		InvenStorage invenStorage = _elements[((int)ipoz)] as InvenStorage;
		return Mathf.Max(0,invenStorage.maxCount);
	}


	//데이터가 허용하는 만큼의 (인벤/창고) 길이
	public int length
	{
		get
		{
			if (_elements == null)
				return 0;
			return _elements.Length;
		}
	}

	public bool hasNext
	{
		get
		{
			if (_index < _equipMaxCount)
				return true;
			return false;
		}
	}

	public void reset()
	{
		_index = 0;
	}

	/// <summary>
	/// Disposes each storage from the start, then sets the cursor to -1 while the capacity stays 4.
	/// </summary>
	public virtual void Dispose()
	{
		reset();
		while (hasNext)
		{
			removeAt(_index);
			++_index;
		}

		_index = -1;
	}
}
