/*
 * Serializes server-to-client reply calls into Nettention.Proud messages and sends them through
 * RmiSend. Every method follows the same path: create a new Message, copy the core's simple-packet
 * setting onto it, write a fixed RmiID, write the arguments in parameter order, then return
 * RmiSend's bool. Plain values such as Int64, Int32 and String go through Marshaler, while
 * QuavaRen types, enums and lists go through QuavaRen.MyMarshaler. Each reply except
 * RES_EnterSingleChapter has a single-HostID overload that wraps its target in a one-element array
 * and otherwise writes the same bytes as its HostID[] twin. The only state read is this.core,
 * queried once per call.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace BATTLE_S2C
{
    public partial class Proxy : RmiProxy
    {
        /// <summary>
        /// Only the HostID[] form exists for this reply, so a caller with one target must build the
        /// array itself. The payload is RmiID 25033, then heroIndex, result, dungeonInfo and token,
        /// in that order. The receiving side reads fields by position, so adding, removing or
        /// reordering a Write here breaks decoding unless the reader changes the same way.
        /// </summary>
        public bool RES_EnterSingleChapter(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.EnterChapterResult result,
            QuavaRen.CChapterStartInfo dungeonInfo,
            String token
            )
        {

            // A new Message is built on every call, so no buffer content from an earlier reply is
            // carried into this one.
            Message __msg = new Message();
            // The mode is read from this.core when the message is built rather than cached in the
            // proxy, so a change to the core's setting applies to the next message built by any
            // method here.
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            // Both overloads of a reply must carry the same ID, and distinct replies must not
            // share one; in this file each reply name has its own value, from 25033 through 25050.
            RmiID rmiId = (RmiID)25033;
            // The ID is written before any argument, so it sits at the front of the payload; the
            // same value is also passed to RmiSend alongside the finished message.
            __msg.Write(rmiId);
            // heroIndex is an Int64 here and goes through the library Marshaler; the game-specific
            // values that follow use QuavaRen.MyMarshaler, so the reader must switch between the
            // two writers in the same sequence.
            Marshaler.Write(__msg, heroIndex);
            // result goes through MyMarshaler, so its size on the wire is whatever that writer
            // uses for EnterChapterResult, not something fixed by this method.
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, dungeonInfo);
            // token is the last field, written as a String through Marshaler; a new field only
            // decodes correctly if the client reader is extended at the same position.
            Marshaler.Write(__msg, token);


            // The bool from RmiSend is returned unchanged; this method adds no check of its own on
            // remotes, on the arguments or on the outcome.
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Single-target form of the 25034 reply. For example, heroIndex 7, some result r and
        /// enableEpisodeID 3 produce a payload of RmiID 25034, 7, r, 3. Then remote is placed in a
        /// one-element array and sent exactly as the HostID[] overload would send it.
        /// </summary>
        public bool RES_Enable_EpisodeInfo(
            HostID remote,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.EnableEpisodeResult result,
            Int32 enableEpisodeID
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25034;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, enableEpisodeID);



            // Wrapping the one HostID in an array lets this overload reuse the same RmiSend call
            // as the multi-target form; the array has length 1 and is built only for this send.
            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Multi-target form of the same reply, with the same ID and field order as the
        /// single-HostID overload. A change to one overload's writes must be made in the other as
        /// well, or the two will send different layouts under one ID.
        /// </summary>
        public bool RES_Enable_EpisodeInfo(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.EnableEpisodeResult result,
            Int32 enableEpisodeID
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25034;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, enableEpisodeID);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Carries the episode's chapter list: heroIndex, result, episodeID, then chapterArray and
        /// episodeState. episodeID is an Int32 through Marshaler, placed between two MyMarshaler
        /// writes.
        /// </summary>
        public bool RES_Enable_ChapterList(
            HostID remote,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.EnableChapterListResult result,
            Int32 episodeID,
            List<QuavaRen.CChapterEnterInfo> chapterArray,
            QuavaRen.EpisodeState episodeState
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25035;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, episodeID);
            // The element layout of this list is decided by the MyMarshaler writer for
            // List<CChapterEnterInfo>. RES_ResultSingleChapter uses the same writer for its
            // chapterArray, so a layout change there affects both replies.
            QuavaRen.MyMarshaler.Write(__msg, chapterArray);
            QuavaRen.MyMarshaler.Write(__msg, episodeState);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Mirrors the single-target overload above, field for field, under ID 25035.
        /// </summary>
        public bool RES_Enable_ChapterList(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.EnableChapterListResult result,
            Int32 episodeID,
            List<QuavaRen.CChapterEnterInfo> chapterArray,
            QuavaRen.EpisodeState episodeState
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25035;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, episodeID);
            QuavaRen.MyMarshaler.Write(__msg, chapterArray);
            QuavaRen.MyMarshaler.Write(__msg, episodeState);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// The largest payload here: after heroIndex and result come reward, hero, then three lists
        /// holding changed quests, chapter entry info and probability events. Every field after
        /// heroIndex is written through MyMarshaler, in parameter order.
        /// </summary>
        public bool RES_ResultSingleChapter(
            HostID remote,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.ChapterEndResult result,
            QuavaRen.CRewardChapter reward,
            QuavaRen.CBattleHeroInfo hero,
            List<QuavaRen.CUserQuest> changedQuestList,
            List<QuavaRen.CChapterEnterInfo> chapterArray,
            List<QuavaRen.CProbabilityEventInfo> eventlist
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25036;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, reward);
            QuavaRen.MyMarshaler.Write(__msg, hero);
            QuavaRen.MyMarshaler.Write(__msg, changedQuestList);
            QuavaRen.MyMarshaler.Write(__msg, chapterArray);
            // eventlist is the last field, so the client reader reaches it only after consuming
            // the two lists before it in the same order.
            QuavaRen.MyMarshaler.Write(__msg, eventlist);



            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Same seven fields and ID 25036 as the single-target version above.
        /// </summary>
        public bool RES_ResultSingleChapter(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.ChapterEndResult result,
            QuavaRen.CRewardChapter reward,
            QuavaRen.CBattleHeroInfo hero,
            List<QuavaRen.CUserQuest> changedQuestList,
            List<QuavaRen.CChapterEnterInfo> chapterArray,
            List<QuavaRen.CProbabilityEventInfo> eventlist
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25036;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, reward);
            QuavaRen.MyMarshaler.Write(__msg, hero);
            QuavaRen.MyMarshaler.Write(__msg, changedQuestList);
            QuavaRen.MyMarshaler.Write(__msg, chapterArray);
            QuavaRen.MyMarshaler.Write(__msg, eventlist);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// First-clear reward reply: heroIndex, result, chapterID and the updated hero info. It
        /// writes the same field types in the same slots as RES_GetReward_Episode_FullStar, apart
        /// from the result type, and uses a different ID (25037 against 25038).
        /// </summary>
        public bool RES_GetReward_Chapter_FirstClear(
            HostID remote,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.RewardChapterResult result,
            Int32 chapterID,
            QuavaRen.CBattleHeroInfo hero
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25037;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, chapterID);
            QuavaRen.MyMarshaler.Write(__msg, hero);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_GetReward_Chapter_FirstClear(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.RewardChapterResult result,
            Int32 chapterID,
            QuavaRen.CBattleHeroInfo hero
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25037;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, chapterID);
            QuavaRen.MyMarshaler.Write(__msg, hero);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Same shape as the first-clear reward reply, with episode in place of chapterID; only the
        /// ID 25038 and the result type differ from that reply.
        /// </summary>
        public bool RES_GetReward_Episode_FullStar(
            HostID remote,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.RewardEpisodeResult result,
            Int32 episode,
            QuavaRen.CBattleHeroInfo hero
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25038;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, episode);
            QuavaRen.MyMarshaler.Write(__msg, hero);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_GetReward_Episode_FullStar(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.RewardEpisodeResult result,
            Int32 episode,
            QuavaRen.CBattleHeroInfo hero
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25038;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, episode);
            QuavaRen.MyMarshaler.Write(__msg, hero);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// The smallest reply: after the ID it carries just one Int32, tick, with no hero or
        /// account index and no result value.
        /// </summary>
        public bool RES_Ping(
            HostID remote,
            RmiContext rmiContext,
            Int32 tick
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25039;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, tick);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_Ping(
            HostID[] remotes,
            RmiContext rmiContext,
            Int32 tick
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25039;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, tick);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Chat reply: heroIndex as a CHeroIndex, then chat_type, then text as a String through
        /// Marshaler.
        /// </summary>
        public bool RES_ChatAll(
            HostID remote,
            RmiContext rmiContext,
            QuavaRen.CHeroIndex heroIndex,
            QuavaRen.ChatType chat_type,
            String text
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25040;
            __msg.Write(rmiId);
            // Here heroIndex is a QuavaRen.CHeroIndex written through MyMarshaler, not the Int64
            // that the other replies write through Marshaler. The client must read it with the
            // matching game-type reader, not as a plain Int64.
            QuavaRen.MyMarshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, chat_type);
            // text is written with the library String writer; this method applies no length limit
            // or filtering to it before sending.
            Marshaler.Write(__msg, text);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Multi-target chat form. It writes heroIndex through MyMarshaler, exactly as the
        /// single-target form does, so both send the same layout.
        /// </summary>
        public bool RES_ChatAll(
            HostID[] remotes,
            RmiContext rmiContext,
            QuavaRen.CHeroIndex heroIndex,
            QuavaRen.ChatType chat_type,
            String text
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25040;
            __msg.Write(rmiId);
            QuavaRen.MyMarshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, chat_type);
            Marshaler.Write(__msg, text);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Shop list reply that leads with accountIndex, where the chapter replies lead with
        /// heroIndex. The Int64 still goes first through Marshaler, followed by result and the shop
        /// list.
        /// </summary>
        public bool RES_GetShopInfoList(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            QuavaRen.ShopInfoListResult result,
            List<QuavaRen.CShopInfo> shopArray
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25041;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopArray);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_GetShopInfoList(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            QuavaRen.ShopInfoListResult result,
            List<QuavaRen.CShopInfo> shopArray
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25041;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopArray);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Purchase reply carrying both indexes, with accountIndex written before heroIndex. Both
        /// are Int64 through Marshaler, so swapping them would keep the byte size the same and the
        /// reader would decode without error, but with the two values exchanged.
        /// </summary>
        public bool RES_BuyShopItem(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.ShopBuyResult result,
            QuavaRen.CShopBuyInfo shopbuyInfo
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25042;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopbuyInfo);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_BuyShopItem(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.ShopBuyResult result,
            QuavaRen.CShopBuyInfo shopbuyInfo
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25042;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopbuyInfo);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Mail list reply with accountIndex, result and mailArray, laid out like the shop list
        /// reply but under ID 25043.
        /// </summary>
        public bool RES_GetMailList(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            QuavaRen.MailListResult result,
            List<QuavaRen.CMailInfo> mailArray
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25043;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, mailArray);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_GetMailList(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            QuavaRen.MailListResult result,
            List<QuavaRen.CMailInfo> mailArray
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25043;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, mailArray);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Quest list reply for one episode: heroIndex, result, episodeID, then the hero's quest
        /// list.
        /// </summary>
        public bool RES_EpisodeQuest(
            HostID remote,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.QuestListResult result,
            Int32 episodeID,
            List<QuavaRen.CUserQuest> userQuestList
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25044;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, episodeID);
            QuavaRen.MyMarshaler.Write(__msg, userQuestList);



            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_EpisodeQuest(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.QuestListResult result,
            Int32 episodeID,
            List<QuavaRen.CUserQuest> userQuestList
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25044;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, episodeID);
            QuavaRen.MyMarshaler.Write(__msg, userQuestList);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Quest reward reply: after heroIndex, result and questID it sends the list of quests that
        /// changed and then the reward list, in that order.
        /// </summary>
        public bool RES_RewardQuest(
            HostID remote,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.QuestRewardResult result,
            Int32 questID,
            List<QuavaRen.CUserQuest> changedQuestList,
            QuavaRen.CRewardList rewardList
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25045;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, questID);
            QuavaRen.MyMarshaler.Write(__msg, changedQuestList);
            QuavaRen.MyMarshaler.Write(__msg, rewardList);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_RewardQuest(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 heroIndex,
            QuavaRen.QuestRewardResult result,
            Int32 questID,
            List<QuavaRen.CUserQuest> changedQuestList,
            QuavaRen.CRewardList rewardList
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25045;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, questID);
            QuavaRen.MyMarshaler.Write(__msg, changedQuestList);
            QuavaRen.MyMarshaler.Write(__msg, rewardList);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Its parameter list and write sequence match RES_GetMailItem's twin RES_GetMailItemAll
        /// exactly. The only difference on the wire is the ID, 25046 here against 25047 there, so
        /// the receiver relies on the ID alone to tell them apart.
        /// </summary>
        public bool RES_GetMailItem(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.MailItemResult result,
            QuavaRen.CGetMailInfo getmailInfo
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25046;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, getmailInfo);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_GetMailItem(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.MailItemResult result,
            QuavaRen.CGetMailInfo getmailInfo
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25046;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, getmailInfo);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Takes the same arguments and writes them the same way as RES_GetMailItem. The two share
        /// no code, so each must be kept aligned with its own reader.
        /// </summary>
        public bool RES_GetMailItemAll(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.MailItemResult result,
            QuavaRen.CGetMailInfo getmailInfo
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25047;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, getmailInfo);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_GetMailItemAll(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.MailItemResult result,
            QuavaRen.CGetMailInfo getmailInfo
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25047;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, getmailInfo);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Skill reset reply. RES_SkillLevelUp writes the identical sequence of accountIndex,
        /// heroIndex, a SkillChangeResult and a CSkillChange, so ID 25048 is the only thing that
        /// marks this one.
        /// </summary>
        public bool RES_SkillReset(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.SkillChangeResult result,
            QuavaRen.CSkillChange skillchange
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25048;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, skillchange);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_SkillReset(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.SkillChangeResult result,
            QuavaRen.CSkillChange skillchange
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25048;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, skillchange);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Counterpart of RES_SkillReset with the same fields and types, told apart from it only by
        /// ID 25049.
        /// </summary>
        public bool RES_SkillLevelUp(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.SkillChangeResult result,
            QuavaRen.CSkillChange skillchange
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25049;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, skillchange);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        public bool RES_SkillLevelUp(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.SkillChangeResult result,
            QuavaRen.CSkillChange skillchange
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25049;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, skillchange);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Confirmation reply with no data beyond the two indexes and the result value. It is the
        /// only reply here whose last field is its result.
        /// </summary>
        public bool RES_NewUnlockSkillConfirm(
            HostID remote,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.NewUnlockSkillConfirmResult result
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25050;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;
            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
        /// <summary>
        /// Multi-target confirmation, with the same three fields under ID 25050.
        /// </summary>
        public bool RES_NewUnlockSkillConfirm(
            HostID[] remotes,
            RmiContext rmiContext,
            Int64 accountIndex,
            Int64 heroIndex,
            QuavaRen.NewUnlockSkillConfirmResult result
            )
        {

            Message __msg = new Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            RmiID rmiId = (RmiID)25050;
            __msg.Write(rmiId);
            Marshaler.Write(__msg, accountIndex);
            Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);


            return RmiSend(remotes, rmiContext, __msg, "Not RMI encryption", rmiId);

        }
    }

}
