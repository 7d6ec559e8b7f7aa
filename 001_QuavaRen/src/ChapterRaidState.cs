/*
 * Raid version of the chapter state. SetMapInfo loads the raid table row, and SpawnAllSector adds
 * one SectorRaidState to the owner for each non-null entry in that row's sector group. A
 * "StartRaid" event then starts the UI game timer and opens a preset sector's door. Both of those
 * values come from the shared raid data singleton.
 */
using UnityEngine;

public class ChapterRaidState : ChapterState
{
    /// <summary>
    /// 레이드 int
    /// </summary>
    protected int RaidIndex;

    /// <summary>
    /// 레이드 테이블 정보
    /// </summary>
    protected Table_RAID RaidInfo;

    /// <summary>
    /// 챕터 레이드 로딩
    /// </summary>
    public ChapterRaidState()
        : base()
    {
    }

    protected override void SetMapInfo(int idx)
    {
        this.RaidIndex = idx;
        this.RaidInfo = TableManager.Get<Table_RAID>(this.RaidIndex);
    }

    protected override void SpawnAllSector()
    {
        if ((this.RaidInfo != null) && (this.RaidInfo.chapter_Sector_Group != null))
        {
            for (int i = 0; i < RaidInfo.chapter_Sector_Group.Count; i++)
            {
                if (RaidInfo.chapter_Sector_Group[i] != null)
                {
                    // A raid sector gets -1 in place of a chapter index. The loop position i is
                    // passed on, not the count of sectors added so far, so a skipped null entry
                    // still uses up its number.
                    this.Sectors.Add(this.Owner.AddSubState<SectorRaidState>(-1, RaidInfo.chapter_Sector_Group[i].index, i));
                }
            }
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "StartRaid")
        {
            this.SetStartTime();
            this.SetStartOpenDoor();
        }
    }

    protected void SetStartTime()
    {
        uint startTime = Singleton<VData>.Instance.Raid.RaidStartTime;
        float reconnTime = Singleton<VData>.Instance.Raid.RaidReconnTime;

        if (reconnTime > 0)
        {
            // After a reconnect, the time elapsed since the stored reconnect time is clamped at
            // zero, cut to whole units and added to the start time. For example, start 120, stored
            // 50.0 and now 53.7 give 123.
            startTime += (uint)(Mathf.Max(0, Time.realtimeSinceStartup - reconnTime));
            reconnTime = 0;
        }

        if (startTime > 0)
        {
            MonoSingleton<GameUIManger>.Instance.StartGameTimer(startTime);
        }
    }

    protected void SetStartOpenDoor()
    {
        int openSector = Singleton<VData>.Instance.Raid.RaidStartOpenDoor;

        // A negative value means no door opens at start. Any other value is broadcast as
        // "ClearSector", and the raid sector with that number opens its door.
        if (openSector >= 0)
        {
            GameStateManager.SendEventMessage("ClearSector", openSector);
        }
    }
}
