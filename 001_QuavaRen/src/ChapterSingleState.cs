/*
 * Single-player version of the chapter state. It loads the chapter table row and spawns one
 * SectorSingleState for each non-null sector-group entry, passing the chapter index and the
 * entry's position. The chapter is clear once every sector reports clear. A "StartSpawn" event
 * starts the UI game timer from zero.
 */
using UnityEngine;

public class ChapterSingleState : ChapterState
{
    /// <summary>
    /// 챕터 인덱스
    /// </summary>
    protected int ChapterIndex;

    /// <summary>
    /// 챕터 정보
    /// </summary>
    protected Table_MAP_CHAPTER ChapterInfo;

    /// <summary>
    /// 챕터 싱글로딩
    /// </summary>
    public ChapterSingleState()
        : base()
    {
    }    

    protected override void SetMapInfo(int idx)
    {
        this.ChapterIndex = idx;
        this.ChapterInfo = TableManager.Get<Table_MAP_CHAPTER>(this.ChapterIndex);
    }

    protected override void SpawnAllSector()
    {
        if ((this.ChapterInfo != null) && (this.ChapterInfo.chapter_Sector_Group != null))
        {
            for (int i = 0; i < this.ChapterInfo.chapter_Sector_Group.Count; i++)
            {
                if (this.ChapterInfo.chapter_Sector_Group[i] != null)
                {
                    this.Sectors.Add(this.Owner.AddSubState<SectorSingleState>(
                        this.ChapterIndex,
                        this.ChapterInfo.chapter_Sector_Group[i].index,
                        i));
                }
            }
        }
    }

    public Vector3 GetLastSectorEndBoxPosition()
    {
        // Reads the last entry of Sectors, so at least one sector must have been spawned. It
        // returns zero when that entry is not a SectorSingleState.
        SectorSingleState sectorState = this.Sectors[this.Sectors.Count - 1] as SectorSingleState;

        if (sectorState != null)
        {
            return sectorState.SectorInfo.end_Box_Pos;
        }

        return Vector3.zero;
    }

    public override bool IsClear()
    {
        // Checks sectors in order and returns at the first one that isn't clear, so only the
        // cleared leading sectors are told to open. For example, if sectors 0 and 1 are clear and
        // 2 is not, "ClearSector" goes out for 0 and 1 (unless already open) and the method
        // returns false.
        for (int i = 0; i < this.Sectors.Count; i++)
        {
            if (this.Sectors[i].IsClear())
            {
                if (!this.Sectors[i].IsOpened)
                {
                    // The list index i is used as the sector number. This message is resent on
                    // every IsClear call until that sector reports IsOpened.
                    GameStateManager.SendEventMessage("ClearSector", i);
                }
            }
            else
            {
                return false;
            }
        }

        // An empty sector list also counts as clear.
        return true;
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (msg.Msg == "StartSpawn")
        {
            StartTimer();
        }
    }

    private void StartTimer()
    {
        MonoSingleton<GameUIManger>.Instance.StartGameTimer(0f);
    }
}
