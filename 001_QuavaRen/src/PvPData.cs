/*
 * Holds client-side PvP state: entry tickets with a recharge countdown, a ranking-reset countdown,
 * the waiting-room list, ally and enemy hero slots with ready states and scores, and opponent
 * loading data. Each countdown stores a server-given number of remaining seconds and the
 * realtimeSinceStartup at which it was received. The current remainder is derived on every read.
 * SetMyRecord feeds both countdowns from a ranking record. The hero-list setters also retag
 * matching game units as player, ally or enemy.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class PvPData
{
    #region PvP진입권
    /// <summary>
    /// Seconds left at PvPEnterPointInitTime; forced to 0 once the points are full.
    /// </summary>
    private int PvPEnterPointChargeSec = 0;
    public float PvPEnterPointInitTime = 0f;
    public int PvPEnterPoint { get; private set; }
    public int MaxPvPEnterPoint
    {
        get
        {
            return 10;
        }
    }
    public bool IsFullPvPEnterPoint { get { return (PvPEnterPoint >= MaxPvPEnterPoint); } }

    /// <summary>
    /// With isInitTime false the old reference time is kept, so an existing countdown keeps running
    /// instead of restarting. The UI is notified on every call.
    /// </summary>
    public void SetPvPEnterPointData(int point, int remainCharge, bool isInitTime = true)
    {
        PvPEnterPoint = point;
        bool isFullPoint = (PvPEnterPoint >= MaxPvPEnterPoint);
        PvPEnterPointChargeSec = isFullPoint ? 0 : remainCharge;
        if (isInitTime)
            PvPEnterPointInitTime = Time.realtimeSinceStartup;
        
        UIStateManager.SendEventMessage("NOTI_PvP_Tickets");
    }

    public int RemainChargeSecPvPEnterPoint
    {
        get
        {
            float realTimeNow      = Time.realtimeSinceStartup;
            float timeDif          = realTimeNow - PvPEnterPointInitTime;
            // Example: 300 seconds received at 1000 and read at 1120 give 180; any read after 1300
            // clamps to 0.
            int   remainTimeSec    = (int)(PvPEnterPointChargeSec - timeDif);
            remainTimeSec = Mathf.Max(0, remainTimeSec);            
            return remainTimeSec;
        }
    }
    #endregion

    #region pvp초기화
    private int PvPRankingResetSec = 0;
    private float PvPRankingInfoInitTime = 0f;
    /// <summary>
    /// Called only from SetMyRecord; the reset countdown restarts from the current time by default.
    /// </summary>
    private void SetPvPRankingResetInfo(int remainTime, bool isInitTime = true)
    {
        PvPRankingResetSec = remainTime;
        if (isInitTime)
            PvPRankingInfoInitTime = Time.realtimeSinceStartup;
    }

    public int RemainResetRankingSec
    {
        get
        {
            float realTimeNow       = Time.realtimeSinceStartup;
            float timeDif           = realTimeNow - PvPRankingInfoInitTime;
            int remainTimeSec       = (int)(PvPRankingResetSec - timeDif);
            remainTimeSec = Mathf.Max(0, remainTimeSec);

            // Reading this property has a side effect: once the countdown reaches zero, an ING
            // ranking state is set to NONE.
            if(remainTimeSec == 0)
            {
                if(MyPvPInfo != null)
                {
                    if (MyPvPInfo.m_curr_ranking.m_rank_state == PvpRankingState.ING)
                        MyPvPInfo.m_curr_ranking.m_rank_state = PvpRankingState.NONE;
                }
            }

            return remainTimeSec;
        }
    }
    #endregion

    public int Faction { get; set; }

    public int RoomID { get; set; }
    public int RoomWarID { get; set; }
    public List<CPvP3_WaitingRoomInfo> RoomList { get; set; }
    public void RemoveRoomList() { RoomList = null; }
    /// <summary>
    /// Rejects null rooms and rooms whose m_id is already listed; the list is created on the first
    /// add.
    /// </summary>
    public void AddRoom(CPvP3_WaitingRoomInfo room)
    {
        if (room == null) { Debug.Log("room is null!!", GameLogType.PvP); return; }
        if (ContainRoom(room.m_id)) { Debug.Log("room ID : " + room.m_id + "   Already Exist SameRoomID !!", GameLogType.PvP); return; }

        if (RoomList == null) RoomList = new List<CPvP3_WaitingRoomInfo>();

        RoomList.Add(room);
    }
    public void AddRoom(List<CPvP3_WaitingRoomInfo> roomList)
    {
        if (roomList == null) { Debug.Log("roomList is null!!", GameLogType.PvP); return; }

        // With no existing list, the given list is adopted as-is without duplicate checks.
        // Otherwise each room goes through the single-room overload.
        if (RoomList == null) RoomList = roomList;
        else
        {
            for(int i = 0; i < roomList.Count; i++)
            {
                AddRoom(roomList[i]);
            }
        }
    }
    public bool ContainRoom(int roomID)
    {
        if (RoomList != null)
        {
            for (int i = 0; i < RoomList.Count; i++)
            {
                if (RoomList[i] != null && RoomList[i].m_id == roomID) return true;
            }
        }
        return false;
    }





    /// <summary>
    /// Three ready slots paired by index with AllyHeroes; SetHero and RemoveHero reset their slot
    /// to None.
    /// </summary>
    public PvPRoomCharReady[] RoomReadyState = new PvPRoomCharReady[3];


    public ePVP_MODE_TYPE Mode { get; set; }
    public CPvPRankingInfo MyPvPInfo { get; private set; }


    /// <summary>
    /// 0부터 시작, 리더. (array 크기는 3)
    /// </summary>
    public CBattleHeroInfo[] AllyHeroes { get; set; }
    /// <summary>
    /// 0부터 시작, 상위 점수. (array 크기는 3)
    /// </summary>
    public CBattleHeroInfo[] EnemyHeroes { get; set; }

    /// <summary>
    /// Totals keyed by hero index for allies and enemies alike; GetAllyScore and GetEnemyScore sum
    /// from it.
    /// </summary>
    private Dictionary<long, int> ScoreDict = new Dictionary<long, int>();

    public List<long> OutHeroIndexList { get; private set; }

    /// <summary>
    /// 타운에서 팀원 아바타 설정 시 적용되는 Transform, HomeTown 입장시에 계산해둠
    /// </summary>
    public UnitOriginPosInfo TownAvatarPos { get; private set; }

    public Table_PVP_INFO ModeData { get { return TableHelper.GetPvPInfoData(Mode); } }

    public CPvP_OpponentInfo LoadingEnemyData { get; private set; }
    public List<CPvP_OpponentInfo> LoadingEnemyDataList { get; private set; }

    public bool IsReqPvPInOut = false;
    
    public void SetMyRecord(CPvPRankingInfo info)
    {
        MyPvPInfo = info;

        // Passes the stored charge seconds with isInitTime false, so only the ticket count changes
        // and the recharge countdown continues. m_end_week_time becomes the remaining reset
        // seconds.
        SetPvPEnterPointData(info.m_entry_count, PvPEnterPointChargeSec, false);
        SetPvPRankingResetInfo(info.m_curr_ranking.m_end_week_time);
    }

    /// <summary>
    /// heroList must be non-null because its Length is read. A hero matching the local player's
    /// index becomes Player and the others AllyPlayer; heroes without a live unit are skipped.
    /// </summary>
    public void SetAllyHeroes(CBattleHeroInfo[] heroList)
    {
        AllyHeroes = heroList;

        for (int i = 0; i < AllyHeroes.Length; ++i)
        {
            if (AllyHeroes[i] == null)
                continue;

            GameUnit unit = GameUnitManager.Instance.FindUnit<long>(AllyHeroes[i].m_index);
            if (unit != null)
            {
                if (AllyHeroes[i].m_index == Singleton<VData>.Instance.Player.index)
                    unit.UnitType = GameUnitType.Player;
                else
                    unit.UnitType = GameUnitType.AllyPlayer;
            }
        }
    }
    
    public void SetEnemyHeroes(CBattleHeroInfo[] heroList)
    {
        EnemyHeroes = heroList;

        for (int i = 0; i < EnemyHeroes.Length; ++i)
        {
            if (EnemyHeroes[i] == null)
                continue;

            GameUnit unit = GameUnitManager.Instance.FindUnit<long>(EnemyHeroes[i].m_index);
            if (unit != null)
                unit.UnitType = GameUnitType.EnemyPlayer;
        }
    }

    /// <summary>
    /// Allies are searched before enemies, so an index present in both returns the ally entry.
    /// </summary>
    public CBattleHeroInfo FindHeroInfo(long heroIndex)
    {
        if (AllyHeroes != null)
        {
            for (int i = 0; i < AllyHeroes.Length; ++i)
            {
                if (AllyHeroes[i] == null)
                    continue;

                if (AllyHeroes[i].m_index == heroIndex)
                    return AllyHeroes[i];
            }
        }

        if (EnemyHeroes != null)
        {
            for (int i = 0; i < EnemyHeroes.Length; ++i)
            {
                if (EnemyHeroes[i] == null)
                    continue;

                if (EnemyHeroes[i].m_index == heroIndex)
                    return EnemyHeroes[i];
            }
        }

        return null;
    }

    /// <summary>
    /// EnemyHeroes must be set first; heroes without a live unit are left out of the result.
    /// </summary>
    public List<GameUnit> GetEnemyUnitList()
    {
        List<GameUnit> unitlist = new List<GameUnit>();
        for (int i = 0; i < EnemyHeroes.Length; ++i)
        {
            if (EnemyHeroes[i] == null)
                continue;

            GameUnit unit = GameUnitManager.Instance.FindUnit<long>(EnemyHeroes[i].m_index);
            if (unit != null)
                unitlist.Add(unit);
        }

        return unitlist;
    }
    /// <summary>
    /// Records nothing without an avatar, so any previous position is kept.
    /// </summary>
    public void SetTownAvatarTransformInfo()
    {
        if (GameUnitManager.Instance.Avatar != null)
            TownAvatarPos = new UnitOriginPosInfo(GameUnitManager.Instance.Avatar.transform);
    }

    public CBattleHeroInfo GetAvatarInfo()
    {
        return FindHeroInfo(Singleton<VData>.Instance.Player.index);
    }

    /// <summary>
    /// Creates a three-slot ally array on first use; an out-of-range slot is logged and ignored.
    /// Setting a hero resets that slot's ready state.
    /// </summary>
    public void SetHero(CBattleHeroInfo hero, int slot)
    {
        if (AllyHeroes == null)
            AllyHeroes = new CBattleHeroInfo[3];

        if (GameUtility.OutOfRange(slot, AllyHeroes))
        {
            Debug.LogError(string.Format("invalid : {0}", slot));
            return;
        }

        AllyHeroes[slot] = hero;
        SetReadyState(slot, PvPRoomCharReady.None);
    }

    /// <summary>
    /// Clears only the first matching slot and its ready state; logs an error when no ally matches.
    /// </summary>
    public void RemoveHero(long heroIdx)
    {
        if (AllyHeroes != null)
        {
            for (int i = 0; i < AllyHeroes.Length; ++i)
            {
                if (AllyHeroes[i] == null)
                    continue;

                if (heroIdx == AllyHeroes[i].m_index)
                {
                    AllyHeroes[i] = null;
                    SetReadyState(i, PvPRoomCharReady.None);
                    return;
                }
            }
        }

        Debug.LogError(string.Format("invalid : {0}", heroIdx));
    }

    public void ClearAlly()
    {
        AllyHeroes = new CBattleHeroInfo[3];
    }

    public void ClearEnemy()
    {
        EnemyHeroes = new CBattleHeroInfo[3];
    }

    public bool ContainAlly(long heroIndex)
    {
        if (GameUtility.OutOfRange(0, AllyHeroes))
            return false;

        for (int i = 0; i < AllyHeroes.Length; ++i)
        {
            if (AllyHeroes[i] == null)
                continue;

            if (AllyHeroes[i].m_index == heroIndex)
                return true;
        }

        return false;
    }

    public bool ContainEnemy(long heroIndex)
    {
        if (GameUtility.OutOfRange(0, EnemyHeroes))
            return false;

        for (int i = 0; i < EnemyHeroes.Length; ++i)
        {
            if (EnemyHeroes[i] == null)
                continue;

            if (EnemyHeroes[i].m_index == heroIndex)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Adds each hero index at most once; the list is created on first use.
    /// </summary>
    public void OutHero(long heroIdx)
    {
        if (OutHeroIndexList == null)
            OutHeroIndexList = new List<long>();

        if (!OutHeroIndexList.Contains(heroIdx))
            OutHeroIndexList.Add(heroIdx);
    }

    public void ClearOutHeroList()
    {
        OutHeroIndexList = null;
    }

    public void SetLoadingEnemyData(CPvP_OpponentInfo data)
    {
        LoadingEnemyData = data;
    }

    public void SetLoadingEnemyData(List<CPvP_OpponentInfo> data)
    {
        LoadingEnemyDataList = data;
    }

    public void SetReadyState(int slotIdx, PvPRoomCharReady state = PvPRoomCharReady.None)
    {        
        if (!GameUtility.OutOfRange(slotIdx, RoomReadyState))
        {
            RoomReadyState[slotIdx] = state;
        }        
    }


    /// <summary>
    /// Overwrites an existing total or adds a new one.
    /// </summary>
    public void SetScore(long heroIndex, int totalScore)
    {
        if (ScoreDict == null)
            ScoreDict = new Dictionary<long, int>();

        if (ScoreDict.ContainsKey(heroIndex))
        {
            ScoreDict[heroIndex] = totalScore;
        }
            
        else
        {
            ScoreDict.Add(heroIndex, totalScore);
        }
            
    }

    public int GetScore(long heroIndex)
    {
        if (ScoreDict == null)
            return 0;

        if (!ScoreDict.ContainsKey(heroIndex))
            return 0;

        return ScoreDict[heroIndex];
    }

    /// <summary>
    /// Allies without an entry in ScoreDict contribute 0.
    /// </summary>
    public int GetAllyScore()
    {
        int score = 0;
        if (AllyHeroes != null)
        {
            for (int idx = 0; idx < AllyHeroes.Length; idx++)
            {
                if (AllyHeroes[idx] == null)
                    continue;

                if (ScoreDict.ContainsKey(AllyHeroes[idx].m_index))
                    score += ScoreDict[AllyHeroes[idx].m_index];
            }
        }
        return score;
    }

    public int GetEnemyScore()
    {
        int score = 0;
        if (EnemyHeroes != null)
        {
            for (int idx = 0; idx < EnemyHeroes.Length; idx++)
            {
                if (EnemyHeroes[idx] == null)
                    continue;

                if (ScoreDict.ContainsKey(EnemyHeroes[idx].m_index))
                    score += ScoreDict[EnemyHeroes[idx].m_index];
            }
        }
        return score;
    }
    
    public void ClearScoreDict()
    {
        ScoreDict.Clear();
    }

}
