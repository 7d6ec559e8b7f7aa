/*
 * Keeps per-raid "new" markers in the local app info. When nothing is stored yet, Init builds one
 * group entry per raid group table row. Each entry gets a RaidNewData for each difficulty present,
 * all starting in state None, and the result is saved. Every lookup goes through GetRaidNewList,
 * which runs Init when the stored list is null or empty, so callers need not call Init first.
 */
using System.Collections.Generic;

public class RaidNew
{
    public RaidNew()
    {

    }

    public List<RaidNewGroupData> Init()
    {
        // A stored list that is non-empty is returned untouched; no merge with the tables takes
        // place.
        List<RaidNewGroupData> raidNewList = ApplicationManager.Instance.LocalInfo.GetRaidNewList();

        if (GameUtility.IsNullOrEmpty(raidNewList))
        {
            raidNewList = new List<RaidNewGroupData>();

            var iter = TableManager.Get<Table_RAID_GROUP>();
            while (iter.MoveNext())
            {
                Table_RAID_GROUP groupTable = iter.Current.Value as Table_RAID_GROUP;
                // Rows that are not Table_RAID_GROUP are skipped; a missing difficulty leaves its
                // field null.
                if (groupTable != null)
                {
                    RaidNewGroupData raidNewGroupData = new RaidNewGroupData();

                    raidNewGroupData.GroupIndex = groupTable.index;

                    if (groupTable.raid_Normal_Data != null)
                        raidNewGroupData.Normal = new RaidNewData(groupTable.raid_Normal_Data.index);

                    if (groupTable.raid_Hard_Data != null)
                        raidNewGroupData.Hard = new RaidNewData(groupTable.raid_Hard_Data.index);

                    if (groupTable.raid_Expert_Data != null)
                        raidNewGroupData.Expert = new RaidNewData(groupTable.raid_Expert_Data.index);

                    raidNewList.Add(raidNewGroupData);
                }
            }

            // Saved at once so later reads and later sessions reuse the same marker objects and
            // states.
            ApplicationManager.Instance.LocalInfo.SetRaidNewList(raidNewList);
            LocalAppInfo.SaveLocalAppInfo(ApplicationManager.Instance.LocalInfo);
        }

        return raidNewList;
    }

    public List<RaidNewGroupData> GetRaidNewList()
    {
        List<RaidNewGroupData> raidNewList = ApplicationManager.Instance.LocalInfo.GetRaidNewList();

        if (GameUtility.IsNullOrEmpty(raidNewList))
            raidNewList = Init();

        return raidNewList;
    }

    public RaidNewGroupData GetRaidNewGroupData(int groupIndex)
    {
        List<RaidNewGroupData> raidNewList = GetRaidNewList();

        if (GameUtility.IsNullOrEmpty(raidNewList))
            return null;

        // Returns the first group whose GroupIndex matches, or null.
        for(int idx=0; idx<raidNewList.Count; idx++)
        {
            if (raidNewList[idx].GroupIndex == groupIndex)
                return raidNewList[idx];
        }

        return null;
    }

    public RaidNewData GetRaidNewData(int raidIndex)
    {
        List<RaidNewGroupData> raidNewList = GetRaidNewList();

        if (GameUtility.IsNullOrEmpty(raidNewList))
            return null;

        // Checks Normal, then Hard, then Expert in each group, returning the first entry whose
        // raid index matches.
        for (int idx = 0; idx < raidNewList.Count; idx++)
        {
            if (raidNewList[idx].Normal != null && raidNewList[idx].Normal.Index == raidIndex)
                return raidNewList[idx].Normal;

            if (raidNewList[idx].Hard != null && raidNewList[idx].Hard.Index == raidIndex)
                return raidNewList[idx].Hard;

            if (raidNewList[idx].Expert != null && raidNewList[idx].Expert.Index == raidIndex)
                return raidNewList[idx].Expert;
        }

        return null;
    }
}
