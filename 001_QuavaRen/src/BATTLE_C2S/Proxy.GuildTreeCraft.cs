/*
 * Sends client-to-server remote calls for guild state, member grades, settings, donations,
 * levelling, emblem auctions, the guild tree, item crafting and extraction, and a costume skin
 * flag. Each method builds one ProudNet message in the same way. It copies the core's
 * simple-packet mode onto the message, writes the numeric RMI ID first, marshals the arguments in
 * parameter order and passes the message to RmiSend with the same ID again. A method taking a
 * single HostID wraps it in a one-element array and otherwise matches its array overload field for
 * field. The only thing the methods share is the base proxy's core, and the receiving stub must
 * read the fields back in the same order and with the same types.
 */
namespace BATTLE_C2S
{
    public partial class Proxy : Nettention.Proud.RmiProxy
    {
        /// <summary>
        /// Array form of the guild state request, under ID 24214. The payload is just accountIndex
        /// followed by heroIndex, and the same message goes to every host listed in remotes.
        /// </summary>
        public bool REQ_GuildState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex )
        {
            // A fresh message per call, so nothing written by an earlier call can leak into this
            // one.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            // The mode is set before anything is written, so the ID and every argument are built
            // under the core's current setting rather than the message default.
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24214);
            // The ID is the first thing in the payload, so the receiver can choose the handler
            // before it reads any argument.
            __msg.Write(__rmiID);
            // Write order is the wire order. accountIndex and heroIndex are both long, so swapping
            // these two lines would still compile, but the receiver would silently read each value
            // into the other's slot.
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);

            // The ID is passed a second time next to the message, and string.Empty is given as the
            // RMI name. The bool returned is RmiSend's own result; nothing here checks it or
            // retries.
            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24214));
        }

        /// <summary>
        /// Single-host form of the member grade change, ID 24215. It writes accountIndex,
        /// heroIndex, memberIndex and then grade, the same bytes as the array overload below.
        /// </summary>
        public bool REQ_GuildChangeMemberGrade(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long memberIndex,int grade )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24215);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // memberIndex follows the caller's own account and hero indexes, so the receiver reads
            // the target member as the third field.
            Nettention.Proud.Marshaler.Write(__msg,memberIndex);
            // grade goes through the int overload of Marshaler.Write, not the long one used for
            // the three fields before it. Changing its declared type changes the layout the
            // receiver has to read.
            Nettention.Proud.Marshaler.Write(__msg,grade);
            // RmiSend takes a host array, so the lone remote is wrapped in a one-element array.
            // Calling this is equivalent to calling the array overload with remotes set to {
            // remote }.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24215));
        }

        /// <summary>
        /// Array form with ID 24215. The message is built once and handed to RmiSend with the whole
        /// host list, not rebuilt for each host.
        /// </summary>
        public bool REQ_GuildChangeMemberGrade(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long memberIndex,int grade )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24215);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,memberIndex);
            Nettention.Proud.Marshaler.Write(__msg,grade);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24215));
        }

        /// <summary>
        /// Single-host form of saving guild settings, ID 24216. The CGuildSetting object follows
        /// the account and hero indexes.
        /// </summary>
        public bool REQ_GuildSaveSetting(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,QuavaRen.CGuildSetting guildsetting )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24216);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // The settings object is written by QuavaRen.MyMarshaler instead of the library
            // marshaler. Its field layout is whatever that writer produces, and the receiving side
            // has to use the matching reader from the same marshaler.
            QuavaRen.MyMarshaler.Write(__msg,guildsetting);
            // Wraps the single remote so the send path is the same as the array overload's.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24216));
        }

        /// <summary>
        /// Array form of the settings save. The payload is byte-for-byte the same as the
        /// single-host form, including the project-marshaled settings object.
        /// </summary>
        public bool REQ_GuildSaveSetting(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,QuavaRen.CGuildSetting guildsetting )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24216);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // Same project marshaler call as the single-host overload. If one overload changed how
            // the settings are written and the other did not, the two forms would no longer
            // produce the same payload for one ID.
            QuavaRen.MyMarshaler.Write(__msg,guildsetting);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24216));
        }

        /// <summary>
        /// Single-host donation request, ID 24217. After the account and hero pair it writes
        /// donateGold as a long and then donateIndex as an int.
        /// </summary>
        public bool REQ_GuildMemberDonate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long donateGold,int donateIndex )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24217);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // Amount first, index second. The receiver reads the long before the int, so
            // reordering these writes would misalign every field that follows.
            Nettention.Proud.Marshaler.Write(__msg,donateGold);
            Nettention.Proud.Marshaler.Write(__msg,donateIndex);
            // One-element host array, as in the other single-host senders.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24217));
        }

        /// <summary>
        /// Array form of the donation request, with the same fields in the same order under ID
        /// 24217.
        /// </summary>
        public bool REQ_GuildMemberDonate(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long donateGold,int donateIndex )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24217);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,donateGold);
            Nettention.Proud.Marshaler.Write(__msg,donateIndex);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24217));
        }

        /// <summary>
        /// Single-host request for donation state, ID 24218. It carries only the account and hero
        /// indexes and no other argument.
        /// </summary>
        public bool REQ_GuildMemberDonateState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24218);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // Wraps the remote for RmiSend.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24218));
        }

        /// <summary>
        /// Array form of the donation state request. Its payload is just the two longs, the same as
        /// the single-host form.
        /// </summary>
        public bool REQ_GuildMemberDonateState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24218);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24218));
        }

        /// <summary>
        /// Single-host guild level-up request, ID 24219. guildLevel is written as an int after the
        /// two longs.
        /// </summary>
        public bool REQ_GuildLevelup(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,int guildLevel )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24219);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // The level is sent as the caller supplies it; nothing here checks its range before
            // sending.
            Nettention.Proud.Marshaler.Write(__msg,guildLevel);
            // Single remote wrapped into an array of length one.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24219));
        }

        /// <summary>
        /// Array form of the level-up request, carrying the same three fields.
        /// </summary>
        public bool REQ_GuildLevelup(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,int guildLevel )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24219);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildLevel);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24219));
        }

        /// <summary>
        /// Starts the emblem auction group. IDs jump from 24219 to 24300 here, and each is a fixed
        /// literal the receiver must also know. This sender writes accountIndex, heroIndex and then
        /// guildID, all three as longs.
        /// </summary>
        public bool REQ_GuildEmblemAuctionMyInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24300);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // guildID is the third long. Like the indexes before it, it is distinguished on the
            // wire only by position.
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24300));
        }

        /// <summary>
        /// Array form of the auction info request, ID 24300, with the same three longs.
        /// </summary>
        public bool REQ_GuildEmblemAuctionMyInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24300);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24300));
        }

        /// <summary>
        /// Single-host auction list request, ID 24301. week is written as an int after the account
        /// and hero pair.
        /// </summary>
        public bool REQ_GuildEmblemAuctionList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,int week )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24301);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // week is the only argument beyond the two indexes, and this request sends no guildID.
            Nettention.Proud.Marshaler.Write(__msg,week);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24301));
        }

        /// <summary>
        /// Array form of the auction list request, carrying the same int week.
        /// </summary>
        public bool REQ_GuildEmblemAuctionList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,int week )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24301);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,week);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24301));
        }

        /// <summary>
        /// Single-host auction bid, ID 24302. Its field order is accountIndex, heroIndex, guildID
        /// (long), week (int) and gold (long).
        /// </summary>
        public bool REQ_GuildEmblemAuction(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,int week,long gold )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24302);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            // The int sits between two longs. A receiver reading guildID, week and gold must use
            // the long, int, long readers in exactly that sequence.
            Nettention.Proud.Marshaler.Write(__msg,week);
            // gold is written last, and the payload holds nothing after it.
            Nettention.Proud.Marshaler.Write(__msg,gold);
            // Wraps the remote for the shared send path.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24302));
        }

        /// <summary>
        /// Array form of the auction bid, with identical fields under ID 24302.
        /// </summary>
        public bool REQ_GuildEmblemAuction(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,int week,long gold )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24302);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.Marshaler.Write(__msg,week);
            Nettention.Proud.Marshaler.Write(__msg,gold);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24302));
        }

        /// <summary>
        /// Single-host auction reward request, ID 24303. It carries guildID and week after the
        /// indexes but, unlike the bid, no gold.
        /// </summary>
        public bool REQ_GuildEmblemAuctionReward(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,int week )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24303);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.Marshaler.Write(__msg,week);
            // One-element host array.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24303));
        }

        /// <summary>
        /// Array form of the reward request, with the same four fields.
        /// </summary>
        public bool REQ_GuildEmblemAuctionReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,int week )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24303);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.Marshaler.Write(__msg,week);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24303));
        }

        /// <summary>
        /// First of the guild tree senders, ID 24304. From here to 24309 most requests share one
        /// layout of accountIndex, heroIndex and guildID, and only the ID tells the receiver which
        /// operation is meant.
        /// </summary>
        public bool REQ_GuildTreeReceive(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24304);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // Only the ID separates this payload from the tree state, love, grade-up and member
            // reward requests. Reusing a neighbouring ID would make the receiver run a different
            // operation on the same three longs.
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24304));
        }

        /// <summary>
        /// Array form of the tree receive request, ID 24304.
        /// </summary>
        public bool REQ_GuildTreeReceive(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24304);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24304));
        }

        /// <summary>
        /// Single-host tree state request, ID 24305, with the same three longs as the tree receive
        /// request.
        /// </summary>
        public bool REQ_GuildTreeState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24305);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24305));
        }

        /// <summary>
        /// Array form of the tree state request.
        /// </summary>
        public bool REQ_GuildTreeState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24305);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24305));
        }

        /// <summary>
        /// Single-host request under ID 24306, again with the three-long layout.
        /// </summary>
        public bool REQ_GuildTreeGiveLove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24306);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24306));
        }

        /// <summary>
        /// Array form of the 24306 request.
        /// </summary>
        public bool REQ_GuildTreeGiveLove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24306);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24306));
        }

        /// <summary>
        /// Single-host tree item request, ID 24307. It writes the three longs and then index_list.
        /// </summary>
        public bool REQ_GuildTreeGiveItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,System.Collections.Generic.List<int> index_list )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24307);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            // The list of ints is written by QuavaRen.MyMarshaler, so its length prefix and
            // element encoding come from that writer. How an empty list appears on the wire is
            // decided there as well.
            QuavaRen.MyMarshaler.Write(__msg,index_list);
            // Wraps the remote after all fields are written; where the host array is built has no
            // effect on the payload.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24307));
        }

        /// <summary>
        /// Array form of the item request. It writes the same list through the same project
        /// marshaler.
        /// </summary>
        public bool REQ_GuildTreeGiveItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,System.Collections.Generic.List<int> index_list )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24307);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            QuavaRen.MyMarshaler.Write(__msg,index_list);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24307));
        }

        /// <summary>
        /// Single-host tree grade-up request, ID 24308, with the three-long layout.
        /// </summary>
        public bool REQ_GuildTreeGradeUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24308);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24308));
        }

        /// <summary>
        /// Array form of the grade-up request.
        /// </summary>
        public bool REQ_GuildTreeGradeUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24308);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24308));
        }

        /// <summary>
        /// Single-host tree member reward request, ID 24309, with the three-long layout.
        /// </summary>
        public bool REQ_GuildTreeMemberReward(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24309);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24309));
        }

        /// <summary>
        /// Array form of the member reward request.
        /// </summary>
        public bool REQ_GuildTreeMemberReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24309);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24309));
        }

        /// <summary>
        /// Single-host prism distribution request, ID 24310. A list of CGuildPrismDistribute
        /// entries follows the three longs.
        /// </summary>
        public bool REQ_GuildTreePrismDistribute(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,System.Collections.Generic.List<QuavaRen.CGuildPrismDistribute> dist_list )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24310);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            // Each entry's layout comes from QuavaRen.MyMarshaler. The receiver must decode the
            // list with the matching reader or every entry after the first mismatch will be
            // misread.
            QuavaRen.MyMarshaler.Write(__msg,dist_list);
            // Single remote wrapped for RmiSend.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24310));
        }

        /// <summary>
        /// Array form of the prism distribution request, with the same list encoding.
        /// </summary>
        public bool REQ_GuildTreePrismDistribute(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,long guildID,System.Collections.Generic.List<QuavaRen.CGuildPrismDistribute> dist_list )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24310);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,guildID);
            QuavaRen.MyMarshaler.Write(__msg,dist_list);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24310));
        }

        /// <summary>
        /// Single-host crafting request, ID 24084, which sits in a lower range than the guild
        /// senders. After the account and hero pair it writes two ints: itemCraftID, then
        /// craftCount.
        /// </summary>
        public bool REQ_ItemCraft(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,int itemCraftID,int craftCount )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24084);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,itemCraftID);
            // craftCount follows itemCraftID. Both are ints, so swapping them would compile and go
            // unnoticed, and the receiver would treat the count as the recipe ID and the recipe ID
            // as the count.
            Nettention.Proud.Marshaler.Write(__msg,craftCount);
            // One-element array for the single remote.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24084));
        }

        /// <summary>
        /// Array form of the crafting request, with the same two ints in the same order.
        /// </summary>
        public bool REQ_ItemCraft(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,int itemCraftID,int craftCount )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24084);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,itemCraftID);
            Nettention.Proud.Marshaler.Write(__msg,craftCount);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24084));
        }

        /// <summary>
        /// Single-host extraction request, ID 24085. The only field after the account and hero
        /// indexes is the arrItemIndex list.
        /// </summary>
        public bool REQ_ItemExtraction(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,System.Collections.Generic.List<int> arrItemIndex )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24085);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // The list goes through the project marshaler, the same writer used for index_list
            // above, so both int lists share one encoding.
            QuavaRen.MyMarshaler.Write(__msg,arrItemIndex);
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24085));
        }

        /// <summary>
        /// Array form of the extraction request.
        /// </summary>
        public bool REQ_ItemExtraction(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex,System.Collections.Generic.List<int> arrItemIndex )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24085);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,arrItemIndex);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24085));
        }

        /// <summary>
        /// Single-host costume skin request, ID 24086. Unlike every other sender here, it carries
        /// no account or hero index, only one bool.
        /// </summary>
        public bool REQ_CostumeSkinCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24086);
            __msg.Write(__rmiID);
            // The whole argument payload is this one bool, written by the library marshaler
            // straight after the ID.
            Nettention.Proud.Marshaler.Write(__msg,isCostumeSkin);
            // Wraps the remote so the request goes out on the same array-based path as the other
            // senders.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;

            return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24086));
        }

        /// <summary>
        /// Array form of the costume skin request. It sends the bool to every host in remotes.
        /// </summary>
        public bool REQ_CostumeSkinCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin )
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(24086);
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,isCostumeSkin);

            return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24086));
        }

    }
}
