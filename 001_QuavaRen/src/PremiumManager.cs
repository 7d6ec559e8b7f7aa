/*
 * Keeps the account's monthly premiums and daily packages in a persistent singleton, wrapping
 * server records in cooldown-tracked entries sorted by ID. Init and Add calls rebuild or update
 * these lists and broadcast "InitAvatarMonthlyInfo" so the UI can rebuild from them. Premiums also
 * feed BuffDict, which holds the summed ability value for each option type across premiums whose
 * cooldown does not report IsCool. Update ticks every cooldown each frame and drops entries that
 * report IsCool. The count queries compare table allowances with the usage counts in the server
 * data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

public class PremiumManager : MonoSingletonWithCreateDontDestory<PremiumManager>
{
    // 일일보상
    public CRewardList DailyPremium;
    public CRewardList DailyPackage;

    // 매달 구매하는 프리미엄
    public List<AvatarMonthlyPremiumInfo> PremiumList = new List<AvatarMonthlyPremiumInfo>();
    // 매달 구매하는 일일패키지
    public List<AvatarMonthlyPackageInfo> PackageList = new List<AvatarMonthlyPackageInfo>();

	// 적용가능한 버프 모음
	Dictionary<eOPTION_LIST, int> BuffDict = new Dictionary<eOPTION_LIST, int>();
	
    /// <summary>
    /// Replaces the premium list with entries for non-null records that have a positive ID, then
    /// rebuilds the buffs and sorts the list. When a battle connection exists, it next asks the
    /// server for package info. Otherwise it waits for the town manager and broadcasts the refresh
    /// itself.
    /// </summary>
    public void Init(List<CMonthlyPremiumInfo> premiumList, CRewardList receiveReward)
    {
        if (null == premiumList)
        {
            Debug.LogError("CMonthlyPremiumInfo list is null!!");

            return;
        }

        // Stored even when it is null; only a null premium list stops Init early.
        DailyPremium = receiveReward;

        PremiumList = new List<AvatarMonthlyPremiumInfo>();

        for (int i = 0; i < premiumList.Count; ++i)
        {
            if (null == premiumList[i])
                continue;

            if (premiumList[i].m_premiumID <= 0L)
                continue;

            PremiumList.Add(new AvatarMonthlyPremiumInfo(premiumList[i]));
        }
		
		SetBuffDict();
		PremiumList.Sort(ComparePremiumID);

		if( null != MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle )
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_FixedAmountPackageInfo(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
		else
			StartCoroutine( WaitTownSubManager() );
    }

    /// <summary>
    /// Package counterpart of the premium Init. It replaces PackageList with filtered entries
    /// sorted by ID and broadcasts the refresh once the town manager exists. Packages do not touch
    /// BuffDict.
    /// </summary>
    public void Init(List<CFixedAmountPackInfo> packageList, CRewardList receiveReward)
    {
        if (null == packageList)
        {
            Debug.LogError("CFixedAmountPackInfo list is null!!");
            return;
        }

        DailyPackage = receiveReward;

        PackageList = new List<AvatarMonthlyPackageInfo>();

        for (int i = 0; i < packageList.Count; ++i)
        {
            if (null == packageList[i])
                continue;

            if (packageList[i].m_packageID <= 0L)
                continue;

            PackageList.Add(new AvatarMonthlyPackageInfo(packageList[i]));
        }

        PackageList.Sort(ComparePackageID);
        
        StartCoroutine( WaitTownSubManager() );
    }

    /// <summary>
    /// Checks once per frame until TownSubManager is valid, so the refresh event is sent only after
    /// the town manager exists.
    /// </summary>
    System.Collections.IEnumerator WaitTownSubManager()
    {
        while (!MonoSingleton<TownSubManager>.IsValid())
        {
            yield return null;
        }

        UIStateManager.SendEventMessage("InitAvatarMonthlyInfo");
    }

    /// <summary>
    /// Updates or adds one premium. Every entry with the same ID is replaced by a new entry whose
    /// cooldown restarts from the new remaining time, and the record is appended only when no entry
    /// matches. Buffs, order and UI are refreshed afterwards.
    /// </summary>
    public void AddMonthlyPremium(CMonthlyPremiumInfo info)
    {
        if( null == info )
        {
            Debug.LogError("CMonthlyPremiumInfo is null!!");
            return;
        }

        if (null == PremiumList)
            PremiumList = new List<AvatarMonthlyPremiumInfo>();

        bool isExist = false;

        for (int i = 0; i < PremiumList.Count; ++i)
        {
            if (null == PremiumList[i])
                continue;

            if (PremiumList[i].ServerData.m_premiumID == info.m_premiumID)
            {
                isExist = true;
                PremiumList[i] = new AvatarMonthlyPremiumInfo(info);
            }
                
        }

        if(false == isExist)        
            PremiumList.Add(new AvatarMonthlyPremiumInfo(info));

		SetBuffDict();
		PremiumList.Sort(ComparePremiumID);
        UIStateManager.SendEventMessage("InitAvatarMonthlyInfo");
    }
	
	/// <summary>
	/// Ascending order by premium ID for List.Sort.
	/// </summary>
	int ComparePremiumID(AvatarMonthlyPremiumInfo a, AvatarMonthlyPremiumInfo b)
	{
		if( a.ServerData.m_premiumID < b.ServerData.m_premiumID )
			return -1;
		
		else if( a.ServerData.m_premiumID > b.ServerData.m_premiumID )
			return 1;
		return 0;
	}

    /// <summary>
    /// The same update-or-append for packages, but without a buff rebuild.
    /// </summary>
    public void AddMonthlyPackage(CFixedAmountPackInfo info)
    {
        if( null == info )
        {
            Debug.LogError("CFixedAmountPackInfo is null!!");
            return;
        }

        if (null == PackageList)
            PackageList = new List<AvatarMonthlyPackageInfo>();

        bool isExist = false;

        for (int i = 0; i < PackageList.Count; ++i)
        {
            if (null == PackageList[i])
                continue;

            if (PackageList[i].ServerData.m_packageID == info.m_packageID)
            {
                isExist = true;
                PackageList[i] = new AvatarMonthlyPackageInfo(info);
            }
                
        }

        if(false == isExist)        
            PackageList.Add(new AvatarMonthlyPackageInfo(info));

		PackageList.Sort(ComparePackageID);
        UIStateManager.SendEventMessage("InitAvatarMonthlyInfo");
    }
	
	int ComparePackageID(AvatarMonthlyPackageInfo a, AvatarMonthlyPackageInfo b)
	{
		if( a.ServerData.m_packageID < b.ServerData.m_packageID )
			return -1;
		
		else if( a.ServerData.m_packageID > b.ServerData.m_packageID )
			return 1;
		return 0;
	}
    /// <summary>
    /// Sums ability_Value for each option_List over premiums whose cooldown does not report IsCool
    /// and whose table row names an ability option. For example, two premiums whose options share a
    /// type, with values 10 and 5, give that type 15. A null list leaves the dictionary empty.
    /// </summary>
    private void SetBuffDict()
    {
        BuffDict = new Dictionary<eOPTION_LIST, int>();

        if (null == PremiumList)
            return;

        for (int i = 0; i < PremiumList.Count; ++i)
        {
            if (null == PremiumList[i] || true == PremiumList[i].Cooltime.IsCool)
                continue;

            Table_PREMIUM table = PremiumList[i].GetTableData();

            if (null == table || null == table.ability_Type)
                continue;

            Table_OPTION thisOption = TableManager.Get<Table_OPTION>(table.ability_Type.index);

            if( null != thisOption )
            {
                if( BuffDict.ContainsKey(thisOption.option_List) )
                {
                    BuffDict[thisOption.option_List] += thisOption.ability_Value;
                }
                else
                {
                    BuffDict.Add(thisOption.option_List, thisOption.ability_Value);
                }
            }
        }
    }
	
	/// <summary>
	/// Returns -1 when an option has no entry, so "no buff" can be told apart from a summed value.
	/// </summary>
	public int GetBuffAbilityValue( eOPTION_LIST option )
	{
		if( null != BuffDict && BuffDict.ContainsKey(option) )
		{
			return BuffDict[option];
		}
		
		return -1;
	}
	
	/// <summary>
	/// Sums option values the same way as SetBuffDict, but starting from premium table IDs and with
	/// no cooldown check. A repeated ID is counted once per occurrence, and an empty dictionary is
	/// returned when index 0 is out of range for the list.
	/// </summary>
	public static Dictionary<eOPTION_LIST, int> GetBuffDictByPremiumIDList( List<int> premiumIDList )
	{
		Dictionary<eOPTION_LIST, int>	Result = new Dictionary<eOPTION_LIST, int>();
		
		if( GameUtility.OutOfRange(0, premiumIDList) ) return Result;
		
		for( int i = 0; i < premiumIDList.Count; ++i )
		{
			Table_PREMIUM	Table = TableManager.Get<Table_PREMIUM>( premiumIDList[i] ) as Table_PREMIUM;
			
			if( null == Table || null == Table.ability_Type ) continue;
			
			Table_OPTION thisOption = TableManager.Get<Table_OPTION>(Table.ability_Type.index);
			
            if( null != thisOption )
            {
                if( Result.ContainsKey(thisOption.option_List) )
                {
                    Result[thisOption.option_List] += thisOption.ability_Value;
                }
                else
                {
                    Result.Add(thisOption.option_List, thisOption.ability_Value);
                }
            }
		}
		
		return Result;
	}

    /// <summary>
    /// Runs every frame, so the cooldowns advance here.
    /// </summary>
    void Update()
    {
        UpdatePremiumList();
        UpdatePackageList();
    }

    void UpdatePremiumList()
    {

        if (null == PremiumList)
            return;

        bool isChanged = false;

        for (int i = 0; i < PremiumList.Count; ++i)
        {
            if (null == PremiumList[i])
                continue;

            PremiumList[i].Cooltime.TimeUpdate();
            // One entry reporting IsCool is enough to trigger a rebuild, and the loop still ticks
            // every cooldown.
            if (false == isChanged && true == PremiumList[i].Cooltime.IsCool)
                isChanged = true;
        }

        if (isChanged)
        {
            // Builds a new list without null entries and IsCool entries and swaps it in, instead
            // of removing items in place. It then tells the UI to rebuild.
            List<AvatarMonthlyPremiumInfo> list = new List<AvatarMonthlyPremiumInfo>();
            for (int i = 0; i < PremiumList.Count; ++i)
            {
                if (null != PremiumList[i] && false == PremiumList[i].Cooltime.IsCool)
                    list.Add(PremiumList[i]);
            }

            PremiumList = list;
            UIStateManager.SendEventMessage("InitAvatarMonthlyInfo");
        }
    }

    void UpdatePackageList()
    {

        if (null == PackageList)
            return;

        bool isChanged = false;

        for (int i = 0; i < PackageList.Count; ++i)
        {
            if (null == PackageList[i])
                continue;

            PackageList[i].Cooltime.TimeUpdate();
            if (false == isChanged && true == PackageList[i].Cooltime.IsCool)
                isChanged = true;
        }

        if (isChanged)
        {
            List<AvatarMonthlyPackageInfo> list = new List<AvatarMonthlyPackageInfo>();
            for (int i = 0; i < PackageList.Count; ++i)
            {
                if (null != PackageList[i] && false == PackageList[i].Cooltime.IsCool)
                    list.Add(PackageList[i]);
            }

            PackageList = list;
            UIStateManager.SendEventMessage("InitAvatarMonthlyInfo");
        }
    }

    // 소환권을 몇개 넣어줄지를 리턴합니다.
    public int GetDailyFreeGachaCount()
    {
        // Sums, for each premium, the table's gacha allowance minus the server's received count.
        // For example, an allowance of 3 with 1 received adds 2. Only the total is floored at 0.
        if (null == PremiumList || 0 == PremiumList.Count)
            return 0;

        int freeGachaCount = 0;

        for (int i = 0; i < PremiumList.Count; ++i)
        {
            if (null == PremiumList[i] || null == PremiumList[i].ServerData)
                continue;

            if (null != PremiumList[i].GetTableData())
            {
                int maxCount = PremiumList[i].GetTableData().premium_Card_Gacha_Count;

                freeGachaCount += Mathf.Max(maxCount - PremiumList[i].ServerData.m_freecardGetCount);
            }
        }

        return Mathf.Max( 0, freeGachaCount );
    }

    // 챌린지 타워 무료 입장권(정확히는 준비하기를 살 수 있으나 입장권은 무조건 추가됨.)
    public int GetChallengeTowerFreeCount()
    {
        // For each premium with server data, adds the table's tower allowance minus the used
        // count, clamped at 0 per premium. An allowance of 2 with 3 used adds 0, not -1.
        if (null == PremiumList || 0 == PremiumList.Count)
            return 0;

        int freeCount = 0;

        for (int i = 0; i < PremiumList.Count; ++i)
        {
            if (null == PremiumList[i] || null == PremiumList[i].ServerData)
                continue;

            if (null != PremiumList[i].GetTableData())
            {
                int maxCount = PremiumList[i].GetTableData().premium_Tower_Of_Challenge_Count;

                freeCount += Mathf.Max(0, maxCount - PremiumList[i].ServerData.m_freechallengeCount);
            }
        }

        return freeCount;
    }

    // 챌린지 타워 무료 입장권 최대
    public int GetChallengeTowerFreeMaxCount()
    {
        // Sums the table allowances alone, skipping null entries and missing rows; server usage is
        // not read.
        if (null == PremiumList || 0 == PremiumList.Count)
            return 0;

        int freeCount = 0;

        for (int i = 0; i < PremiumList.Count; ++i)
        {
            if (null == PremiumList[i])
                continue;

            if (null != PremiumList[i].GetTableData())
            {
                freeCount += PremiumList[i].GetTableData().premium_Tower_Of_Challenge_Count;
            }
        }

        return freeCount;
    }
}
