/*
 * Singleton that holds the client's guild data and the guild UI root: the received guild info,
 * donation totals, auction info and rankings, and member lists. It also records when each member's
 * info was seen, for elapsed-time display. Derived properties such as GuildID, GuildGold and
 * MyPosition read the stored GuildInfo and return neutral values when not joined. The GuildInfo
 * setter clears donation info and timestamps the members. CreateObject must run before
 * SetGuildInfo has any effect. Static helpers map positions, ranks and rewards to sprites, icons
 * and texts, and send guild info and emblem-auction list requests.
 */
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;

public class GuildStateManager : MonoSingletonWithCreate<GuildStateManager>
{
    public const int GuildMaxDonationDayCount = 2;
    public const int GuildMaxDonationWeekCount = 15;

    [System.Serializable]
    public class UIGuildGold
    {
        public UILabel LabelGold;
        public UISprite SpriteGold;

        public void SetGold(string goldStr)
        {
            LabelGold.text = goldStr;

            Vector3 pos = LabelGold.cachedTransform.localPosition;
            // Example: label at x=200 with printed width 80 and sprite width 30 puts the sprite at
            // x=90.
            pos.x -= (LabelGold.printedSize.x + SpriteGold.width);
            SpriteGold.cachedTransform.localPosition = pos;
        }
    }

    //Client UI    
    public GuildMainWnd MainWnd { get; private set; }

    public GuildMemberSorter MemberSorter = new GuildMemberSorter(GuildSortBoxType.Recent);

    /// <summary>
    /// Fixed at 20 regardless of any data.
    /// </summary>
    public int JoinLevelLimit { get { return 20; } }

    public bool IsReqMyGuildInfo { get; private set; }  // 내 길드 정보 요청 유무판별. 길드 정보 요청타입과 결과유무 때문에 별도로 저장한다.

    //받은 GuildInfo
    private QuavaRen.CGuildInfo InGuildInfo;
    public QuavaRen.CGuildInfo GuildInfo
    {
        get { return InGuildInfo; }
        // Replacing the info drops donation info, so GuildGold falls back to the new m_sumDonate,
        // and timestamps every listed member as seen now.
        set 
        {
            InGuildInfo = value;
            GuildDonationInfo = null;   // 변경시 초기화한다
 
            if (InGuildInfo != null)
            {
                SetSavedMemberInfoTime(InGuildInfo.m_guildMembers);
            }
        }
    }

    /// <summary>
    /// These return 0 or an empty string while IsJoined is false, so callers need no null check on
    /// GuildInfo.
    /// </summary>
    public long GuildID { get { return IsJoined ? GuildInfo.m_guildID : 0; } }
    public string GuildName { get { return IsJoined ? GuildInfo.m_guildName : string.Empty; } }
    public bool IsMaster { get
    {
        return MyPosition == GuildMemberPositionType.Master;
    } }

    public bool IsSubMaster
    {
        get
        {
            return MyPosition == GuildMemberPositionType.SubMaster;
        }
    }

    public GuildMemberPositionType MyPosition
    {
        get
        {
            QuavaRen.CGuildHeroInfo myInfo = GetMyInfo;
            // With no matching member entry, including when not joined, the position reported is
            // Member.
            return myInfo != null ? GetPositionFromSeverGrade(myInfo.m_guildGrade) : GuildMemberPositionType.Member;
        }
    }

    public QuavaRen.CGuildHeroInfo GetMyInfo
    {
        get
        {
            if(IsJoined)
            {
                // Linear search on the player's hero index; the first match is returned.
                foreach(QuavaRen.CGuildHeroInfo info in GuildInfo.m_guildMembers)
                {
                    if (info.m_heroIndex == Singleton<VData>.Instance.Player.index)
                        return info;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// A pending request with guild ID 0 counts as no request.
    /// </summary>
    public bool IsReqJoin { get { return WaitJoinGuildInfo != null && WaitJoinGuildInfo.m_guildInfo != null && WaitJoinGuildInfo.m_guildInfo.m_guildID != 0; } }
    /// <summary>
    /// A guild ID of 0 means not joined, even when GuildInfo is set.
    /// </summary>
    public bool IsJoined { get { return GuildInfo != null && GuildInfo.m_guildID != 0; } }

    public long GuildGold
    {
        get
        {
            if (IsJoined)
            {
                // Donation info, when present, overrides the guild's own total; the setter writes
                // to the same source, so reads and writes stay paired. When not joined, reads give
                // 0 and writes are ignored.
                return GuildDonationInfo != null ? GuildDonationInfo.m_guildSumDonate : GuildInfo.m_sumDonate;
            }
            return 0;
        }
        set
        {
            if (IsJoined)
            {
                if (GuildDonationInfo != null)
                {
                    GuildDonationInfo.m_guildSumDonate = value;
                }
                else
                {
                    GuildInfo.m_sumDonate = value;
                }
            }
        }
    }

    public long GuildMember
    {
        get
        {
            if (IsJoined && GuildInfo.m_guildMembers != null)
            {
                return GuildInfo.m_guildMembers.Count;
            }
            return 0;
        }
    }

    /// <summary>
    /// Reads through GetEmblemGrade, so it is 0 when not joined.
    /// </summary>
    public int GuildEmblemGrade { get { return GetEmblemGrade(GuildInfo); } }
    /// <summary>
    /// Cleared whenever GuildInfo is replaced and by ResetInfo.
    /// </summary>
    public QuavaRen.CHeroDonateStateInfo GuildDonationInfo { get; set; }

    //데이터 보관
    public List<RecvGuildSearchInfo> SearchGuildList { get; set; }
    public List<QuavaRen.CGuildHeroInfo> InquireMemberList { get; set; }
    public List<QuavaRen.CGuildWaitingJoinHero> ReqJoinMemberList { get; set; }
    public QuavaRen.CGuildRequestJoinInfo WaitJoinGuildInfo { get; set; }
    public Dictionary<GuildEmblemWeekType, List<QuavaRen.CGuildAuctionRanking>> AuctionRankingInfo { get; set; }

    public Dictionary<long, float> SavedMemberInfoTimeDict { get; set; } // 확인된 Info 시간(리얼타임). 로그아웃 시간표시를 위해서 필요.

    public long DonateItemIndex;
    public int DonateItemCount;

    public void CreateObject()
    {
        // Instantiates only once. If loading fails, MainWnd stays null and SetGuildInfo does
        // nothing.
        if( MainWnd == null )
        {
            GameObject obj = ResManager.LoadAndInstantiate( "UI", "Town/Guild/GuildPanel", false, true );
            if( obj != null )
            {
                GameUtility.AddChild( obj.transform, UIManager.getinstance.PanelNGUI1.transform );
                MainWnd = obj.GetComponent<GuildMainWnd>();
            }
        }
    }

    public void DestroyObject()
    {
        if (MainWnd != null)
        {
            ResManager.Destroy(MainWnd.gameObject);
            MainWnd = null;
        }
    }

    public void ResetInfo()
    {
        // Goes through the GuildInfo setter, which also clears GuildDonationInfo;
        // SavedMemberInfoTimeDict is kept.
        GuildInfo = null;

        SearchGuildList = null;
        InquireMemberList = null;
        ReqJoinMemberList = null;
        WaitJoinGuildInfo = null;
        GuildDonationInfo = null;
        // Recreated empty instead of set to null, because SetEmblermRank ignores updates while the
        // dictionary is null.
        AuctionRankingInfo = new Dictionary<GuildEmblemWeekType, List<QuavaRen.CGuildAuctionRanking>>();
    }

    //Emblem
    public GuildEmblemWeekType GetTypeEmblermWeek( int week )
    {
        if( GuildInfo == null )
        {
            return GuildEmblemWeekType.None;
        }

        // The current auction is checked first, so a week matching both auctions returns Now.
        if (GuildInfo.m_curAuction != null && GuildInfo.m_curAuction.m_week == week)
        {
            return GuildEmblemWeekType.Now;
        }
        else if (GuildInfo.m_lastAuction != null && GuildInfo.m_lastAuction.m_week == week)
        {
            return GuildEmblemWeekType.Past;
        }

        return GuildEmblemWeekType.None;
    }

    public int GetWeekEmblermType( GuildEmblemWeekType type )
    {
        QuavaRen.CGuildAuctionInfo info = GetInfoEmblermType(type);
        // 0 means no auction info for that type; SendReqEmblemAuctionList then sends nothing.
        return info != null ? info.m_week : 0;
    }

    public List<QuavaRen.CGuildAuctionRanking> GetListEmblermType( GuildEmblemWeekType type )
    {
        return AuctionRankingInfo != null && AuctionRankingInfo.ContainsKey(type) ? AuctionRankingInfo[type] : null;
    }

    public QuavaRen.CGuildAuctionInfo GetInfoEmblermType(GuildEmblemWeekType type)
    {
        // Only Now and Past map to stored info; None or missing info returns null.
        if( type == GuildEmblemWeekType.Now && GuildInfo != null && GuildInfo.m_curAuction != null )
        {
            return GuildInfo.m_curAuction;
        }
        else if( type == GuildEmblemWeekType.Past && GuildInfo != null && GuildInfo.m_lastAuction != null )
        {
            return GuildInfo.m_lastAuction;
        }

        return null;
    }

    public void SetInfoEmblermType(GuildEmblemWeekType type, QuavaRen.CGuildAuctionInfo info )
    {
        if (type == GuildEmblemWeekType.Now && GuildInfo != null)
        {
            GuildInfo.m_curAuction = info;
        }
        else if (type == GuildEmblemWeekType.Past && GuildInfo != null)
        {
            GuildInfo.m_lastAuction = info;
        }
    }

    public void SetEmblermRank(GuildEmblemWeekType type, List<QuavaRen.CGuildAuctionRanking> info)
    {
        // None is never stored, and an existing entry for the type is replaced.
        if (AuctionRankingInfo != null && type != GuildEmblemWeekType.None)
        {
            if (AuctionRankingInfo.ContainsKey(type))
            {
                AuctionRankingInfo[type] = info;
            }
            else
            {
                AuctionRankingInfo.Add(type, info);
            }
        }
    }

    //SavedTime
    public void SetSavedMemberInfoTime(long heroIdx)
    {
        if (SavedMemberInfoTimeDict == null)
        {
            SavedMemberInfoTimeDict = new Dictionary<long, float>();
        }

        if (SavedMemberInfoTimeDict.ContainsKey(heroIdx))
        {
            // Stamps with real time since startup, which does not follow Unity's time scale.
            SavedMemberInfoTimeDict[heroIdx] = Time.realtimeSinceStartup;
        }
        else
        {
            SavedMemberInfoTimeDict.Add(heroIdx, Time.realtimeSinceStartup);
        }
    }

    public void SetSavedMemberInfoTime(QuavaRen.CGuildHeroInfo heroInfo)
    {
        if (heroInfo != null)
        {
            SetSavedMemberInfoTime(heroInfo.m_heroIndex);
        }
    }

    public void SetSavedMemberInfoTime(List<QuavaRen.CGuildHeroInfo> heroList)
    {
        if (!GameUtility.OutOfRange(0, heroList))
        {
            for (int i = 0; i < heroList.Count; ++i)
            {
                // Null entries are skipped, so one bad entry does not stop the rest from being
                // stamped.
                if (heroList[i] == null)
                    continue;

                SetSavedMemberInfoTime(heroList[i]);
            }
        }
    }

    public float GetSavedMemberInfoTime(long heroIdx)
    {
        // Returns 0 when the hero was never stamped.
        return SavedMemberInfoTimeDict != null && SavedMemberInfoTimeDict.ContainsKey(heroIdx) ? SavedMemberInfoTimeDict[heroIdx] : 0;
    }

    public int GetPassedLogoutTime(long heroIdx, double savedSec)
    {
        // Example: stamped at 100 s, now 130 s, savedSec 50 gives 80. With no stamp the delta is
        // the whole time since startup; negative sums clamp to 0.
        float deltaSec = Time.realtimeSinceStartup - GetSavedMemberInfoTime(heroIdx);
        return Mathf.Max(0, (int)((float)savedSec + deltaSec));
    }

    //Set UI
    public void SetGuildInfo(QuavaRen.CGuildInfo guildInfo)
    {
        // Without the guild window (the world tree screen replaces it), there is nothing to show.
        if( MainWnd == null )
            return;
        if( guildInfo != null )
        {
            MainWnd.RightFrames.InfoFrame.SetName(guildInfo.m_guildName);
            MainWnd.RightFrames.InfoFrame.SetLevel(guildInfo.m_guildLevel);

            // The player's own guild shows GuildGold, which may come from donation info; any other
            // guild shows its received total.
            if (guildInfo.m_guildID == GuildID)
            {
                MainWnd.RightFrames.InfoFrame.SetGold(GameUtility.GetCommaThreeDigits(GuildGold));
            }
            else
            {
                MainWnd.RightFrames.InfoFrame.SetGold(GameUtility.GetCommaThreeDigits(guildInfo.m_sumDonate));
            }

            MainWnd.RightFrames.InfoFrame.SetTotal(string.Format("{0}/{1}", guildInfo.m_memberCount, guildInfo.m_maxMemberCount));
            MainWnd.RightFrames.InfoFrame.SetCur(guildInfo.m_connectingMemberCount.ToString());
            MainWnd.RightFrames.InfoFrame.SetNoti(guildInfo.m_guildSetting.m_guildNotice);
            MainWnd.RightFrames.InfoFrame.SetEmblem(GetEmblemGrade(guildInfo));
        }
        else
        {
            // A null guild clears the info frame.
            MainWnd.RightFrames.InfoFrame.Reset();
        }
    }

    public static void SetPositionImg(UISprite spr, GuildMemberPositionType position)
    {
        if (spr == null)
            return;

        // Positions other than the five listed leave the sprite unchanged.
        if (position == GuildMemberPositionType.Master)
        {
            spr.spriteName = "icon_guildrank_005";
        }
        else if (position == GuildMemberPositionType.SubMaster)
        {
            spr.spriteName = "icon_guildrank_004";
        }
        else if (position == GuildMemberPositionType.EliteMember)
        {
            spr.spriteName = "icon_guildrank_003";
        }
        else if (position == GuildMemberPositionType.HardMember)
        {
            spr.spriteName = "icon_guildrank_002";
        }
        else if (position == GuildMemberPositionType.Member)
        {
            spr.spriteName = "icon_guildrank_001";
        }
    }

    public static void SetClass(UILabel className, UITexture classImg, eREQUIREMENT_CLASS cls, eREQUIREMENT_JOB job, int jobLevel)
    {
        if (className != null)
            className.text = jobLevel == 0 ? cls.ToString() : TableHelper.GetJobName(job, jobLevel);

        if (classImg != null)
            classImg.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetJobTextureName(cls, job, jobLevel));
    }

    public static void SetEmblemImg(UISprite emblemImg, int rank)
    {
        // Negative ranks get the default emblem sprite without a table lookup.
        if (rank < 0)
        {
            emblemImg.spriteName = "icon_guildemblum_001";
        }
        else
        {
            // Rank 0 is looked up as table row 10.
            if (rank == 0)
                rank = 10;

            Table_GUILD_EMBLEM_RANK info = TableManager.Get<Table_GUILD_EMBLEM_RANK>(rank);
            // If the row is missing, the sprite keeps its previous name.
            if (info != null)
            {
                emblemImg.spriteName = info.emblem_Path;
            }
        }
    }

    public static IconSlotInfo GetRewardIcon(eREWARD_TYPE rewardType, Table_Code code, int count)
    {
        Table_ITEM_INFO itemInfo = null;

        // Gold, cash, action point and rank point use only the count; the item and gacha types
        // look up code.index.
        if (rewardType == eREWARD_TYPE.GOLD)
        {
            return IconSlotInfo.GetGoldInfo(count, false);
        }
        else if (rewardType == eREWARD_TYPE.CASH)
        {
            return IconSlotInfo.GetCashInfo(count, false);
        }
        else if (rewardType == eREWARD_TYPE.ACTION_POINT)
        {
            return IconSlotInfo.GetActionPointInfo(count, false);
        }
        else if (rewardType == eREWARD_TYPE.RANK_POINT)
        {
            return IconSlotInfo.GetRankPointInfo(count, false);
        }
        else if (rewardType == eREWARD_TYPE.ITEM)
        {
            itemInfo = TableManager.Get<Table_ITEM_INFO>(code.index);
            return IconSlotInfo.GetItemInfo(itemInfo, count, false);
        }
        else if (rewardType == eREWARD_TYPE.CARD_GACHA)
        {
            Table_ITEM_CARD_GACHA_INFO cardInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(code.index);
            return IconSlotInfo.GetCardInfo(cardInfo, count, string.Empty, true);
        }
        else if (rewardType == eREWARD_TYPE.ITEM_GACHA)
        {
            Table_ITEM_GACHA_INFO itemGachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(code.index);

            // A missing item-gacha row, or any unlisted reward type, falls through to a default
            // IconSlotInfo.
            if (itemGachaInfo != null)
                return new IconSlotInfo(IconTexCategory.Item, itemGachaInfo.icon_Name, string.Empty, IconBackgroundType.Etc, count, true);
        }

        return new IconSlotInfo();
    }

    //Send
    public static void SendReqGuildInfo(long guildID, bool isMyGuildInfo)
    {
        // Without a Battle connection nothing is sent, and IsReqMyGuildInfo keeps its old value.
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
        {
            // Set before the request is sent, so the flag matches the latest request.
            MonoSingletonWithCreate<GuildStateManager>.Instance.IsReqMyGuildInfo = isMyGuildInfo;

            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, guildID);
        }
    }

    public static bool SendReqEmblemAuctionList(GuildEmblemWeekType type)
    {
        // Returns true only when joined and the type has a positive week; otherwise nothing is
        // sent.
        if ( MonoSingletonWithCreate<GuildStateManager>.Instance.IsJoined )
        {
            int week = MonoSingletonWithCreate<GuildStateManager>.Instance.GetWeekEmblermType(type);

            if (week > 0)
            {
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildEmblemAuctionList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, week);
                return true;
            }
        }

        return false;
    }

    public static int GetEmblemGrade(QuavaRen.CGuildInfo info)
    {
        // A null guild, or one with ID 0, reports grade 0.
        return info != null && info.m_guildID != 0 ? info.m_emblemID : 0;
    }

    public static string GetPositionName(GuildMemberPositionType type)
    {
        // Any position other than the four named here, including Member, gets text 1320.
        if (type == GuildMemberPositionType.Master)
            return TableHelper.GetText(1316);
        else if (type == GuildMemberPositionType.SubMaster)
            return TableHelper.GetText(1317);
        else if (type == GuildMemberPositionType.EliteMember)
            return TableHelper.GetText(1318);
        else if (type == GuildMemberPositionType.HardMember)
            return TableHelper.GetText(1319);

        return TableHelper.GetText(1320);
    }

    public static GuildMemberPositionType GetPositionFromSeverGrade( int grade )
    {
        // A direct cast, so the server's grade numbers must equal the enum's values.
        return (GuildMemberPositionType)grade;
    }

    public static long GuildDonationGold(int idx)
    {
        // Maps indices 0, 1 and 2 to fixed amounts; any other index returns 0.
        if (idx == 0)
        {
            return 10000;
        }
        else if (idx == 1)
        {
            return 100000;
        }
        else if (idx == 2)
        {
            return 300000;
        }

        return 0;
    }
}
