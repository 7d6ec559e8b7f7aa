/*
 * Turns calls to its REQ_ methods into ProudNet messages and sends them through the RmiProxy base.
 * Every method builds a fresh Message, copies the core's simple-packet setting onto it, writes a
 * fixed RmiID, writes the arguments in parameter order with either Nettention.Proud.Marshaler or
 * QuavaRen.MyMarshaler, and passes the result to RmiSend with the matching RmiName constant. Each
 * request has two overloads, one for a single HostID and one for a HostID array, and the two
 * bodies write identical bytes. The only state read is base.core, which every call consults, so
 * the core has to be in place before the first send. The receiver can decode a message only by
 * reading the same ID and the same field sequence with matching readers.
 */
using Nettention.Proud;

namespace RAID_C2S 
{
    /// <summary>
    /// Holds no per-call state of its own: the constants are fixed and nothing is assigned after
    /// construction, so in this class the calls do not depend on each other's order. The wire
    /// contract lives entirely in the method bodies. Renaming a parameter changes nothing on the
    /// wire, but reordering Write calls, changing a parameter's type or switching its marshaler
    /// changes the bytes the other side must parse.
    /// </summary>
    public class Proxy : Nettention.Proud.RmiProxy 
    {
        /// <summary>
        /// Each RmiName constant is handed to RmiSend as the name argument beside the RmiID of its
        /// request, and both overloads of a request use the same constant. The methods write only
        /// the ID and the arguments with __msg.Write and the marshalers; the name travels as a
        /// separate argument to RmiSend.
        /// </summary>
        private const string RmiName_REQ_CredentialCheck = "";
        private const string RmiName_REQ_HeroInfo = "";
        private const string RmiName_REQ_EnterRoom = "";
        private const string RmiName_REQ_EndLoading = "";
        private const string RmiName_REQ_HeroMove = "";
        private const string RmiName_REQ_OutRoom = "";
        private const string RmiName_REQ_SkillUse = "";
        private const string RmiName_REQ_RaidReady = "";
        private const string RmiName_REQ_RaidReadyCancel = "";
        private const string RmiName_REQ_RaidStart = "";
        private const string RmiName_REQ_Revival = "";
        private const string RmiName_REQ_MovetoBattle = "";
        private const string RmiName_REQ_Reconnect_User = "";
        private const string RmiName_REQ_TownServerAddress = "";
        private const string RmiName_REQ_GoinRoom = "";
        private const string RmiName_REQ_RaidReconnObjectMobs = "";
        private const string RmiName_REQ_RaidReconnCharacters = "";
        private const string RmiName_REQ_RaidRoomSecret = "";
        private const string RmiName_REQ_RaidRoomForceOut = "";
        private const string RmiName_REQ_Chat = "";
        private const string RmiName_REQ_RaidOpenInventory = "";
        private const string RmiName_REQ_RaidOpenShop = "";
        private const string RmiName_REQ_RaidPlayAgain = "";
        private const string RmiName_REQ_RaidGroupList = "";
        private const string RmiName_REQ_Move_Server = "";
        private const string RmiName_REQ_ItemMove = "";
        private const string RmiName_REQ_ItemSell = "";
        private const string RmiName_REQ_CardMove = "";
        private const string RmiName_REQ_CardSell = "";
        private const string RmiName_REQ_UsePotion = "";
        private const string RmiName_REQ_ItemInventoryExpand = "";
        private const string RmiName_REQ_ItemStorageExpand = "";
        private const string RmiName_REQ_CardInventoryExpand = "";
        private const string RmiName_REQ_CardStorageExpand = "";
        private const string RmiName_REQ_Wisper = "";
        private const string RmiName_REQ_RaidInvite = "";
        private const string RmiName_REQ_FriendList = "";
        private const string RmiName_REQ_FriendRequestSend = "";
        private const string RmiName_REQ_OtherHeroRelation = "";
        private const string RmiName_REQ_OtherHeroBlockAdd = "";
        private const string RmiName_REQ_OtherHeroBlockDelete = "";
        private const string RmiName_REQ_CostumeSkinCheck = "";
        private const string RmiName_REQ_ItemLock = "";
        private const string RmiName_REQ_CardLock = "";
        private const string RmiName_REQ_CardGrowth = "";
        private const string RmiName_REQ_CardEvolution = "";
        private const string RmiName_REQ_ItemExtraction = "";
        private const string RmiName_REQ_GetShopInfoList = "";
        private const string RmiName_REQ_BuyShopItem = "";
        private const string RmiName_REQ_OptionChange = "";
        private const string RmiName_REQ_RaidExit = "";
        private const string RmiName_REQ_SendDeviceInfo = "";
        private const string RmiName_REQ_SkillReset = "";
        private const string RmiName_REQ_SkillLevelUp = "";
        private const string RmiName_REQ_JobReset = "";
        private const string RmiName_REQ_JobChange = "";
        private const string RmiName_REQ_BossPath = "";
        private const string RmiName_REQ_CardCombine = "";
        private const string RmiName_REQ_OtherHeroBlockList = "";
        private const string RmiName_First = "";

        /// <summary>
        /// Does no setup. Every REQ_ method reads base.core when it runs and this constructor does
        /// not set it, so whatever supplies core must have done so before any request is sent.
        /// </summary>
        public Proxy() {
            
        }

        /// <summary>
        /// Pattern shared by every method in the class: new Message, simple-packet flag, RmiID,
        /// arguments, RmiSend. Here the ID is 26001 and the payload is two longs. Example:
        /// REQ_CredentialCheck(host, ctx, 7, 99) writes 26001, then 7, then 99, and sends to the
        /// one-element array { host }. The receiver reads ID, accountIndex and credential in that
        /// order, so swapping the two long arguments at a call site compiles and silently swaps
        /// their meaning.
        /// </summary>
        public bool REQ_CredentialCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) {
            // A fresh Message is created on every call and held only in a local, so in this
            // class's own code repeated sends never share a buffer.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            // Set before anything is written, so the whole message, ID included, is built under
            // the core's current simple-packet setting rather than whatever a new Message starts
            // with.
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            // The RmiID is the only thing in the message that tells this request apart from the
            // others. Both overloads cast the same literal, so a change to one literal must be
            // made to the other and to the receiving side as well.
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26001;
            // The ID goes ahead of all arguments, so a reader can pick the request before it knows
            // which fields follow.
            __msg.Write(__rmiID);
            // Arguments follow in parameter order. C# picks the Marshaler.Write overload from the
            // static type, so both values here are written as long.
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            // credential follows accountIndex. The receiver has to read the same two longs in the
            // same order.
            Nettention.Proud.Marshaler.Write(__msg, credential);
            // The single-host overload wraps remote in a new one-element HostID array and returns
            // RmiSend's bool unchanged, so callers see exactly what the base send reports.
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CredentialCheck, __rmiID);
        }
        /// <summary>
        /// Array overload: writes the same bytes as the single-host version and hands remotes to a
        /// single RmiSend call, so one built message serves every host listed. Any change to the
        /// field sequence has to be made in both overloads, because neither calls the other.
        /// </summary>
        public bool REQ_CredentialCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            // Same 26001 literal as the single-host overload. The two have to stay equal or the
            // two paths would send different requests.
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26001;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, credential);
            // remotes is passed on as given. This method does no check of its own on the array's
            // length or contents.
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CredentialCheck, __rmiID);
        }

        /// <summary>
        /// Same parameters and same field layout as REQ_CredentialCheck, two longs with
        /// accountIndex first and credential second, but under 26002. The two bodies are alike
        /// apart from the ID, so the receiver can tell these requests apart only by that leading
        /// value. Example: REQ_HeroInfo(host, ctx, 7, 99) yields 26002, 7, 99.
        /// </summary>
        public bool REQ_HeroInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26002;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            // credential is the second long, exactly as in REQ_CredentialCheck.
            Nettention.Proud.Marshaler.Write(__msg, credential);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_HeroInfo, __rmiID);
        }
        /// <summary>
        /// Array overload; the same two longs follow 26002.
        /// </summary>
        public bool REQ_HeroInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26002;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, credential);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_HeroInfo, __rmiID);
        }

        /// <summary>
        /// One int field under 26003. REQ_GoinRoom has the same single-int layout under 26015, so
        /// passing the value through the wrong one of the two still produces a well-formed message,
        /// only with the other ID.
        /// </summary>
        public bool REQ_EnterRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int room_uid) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26003;
            __msg.Write(__rmiID);
            // C# picks the int overload of Marshaler.Write from room_uid's static type.
            Nettention.Proud.Marshaler.Write(__msg, room_uid);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_EnterRoom, __rmiID);
        }
        /// <summary>
        /// Array overload; the same single int follows 26003.
        /// </summary>
        public bool REQ_EnterRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int room_uid) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26003;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, room_uid);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_EnterRoom, __rmiID);
        }

        /// <summary>
        /// No arguments: the message carries only the ID 26004. Requests of this shape differ from
        /// each other only by their ID, so the ID literal is their whole contract.
        /// </summary>
        public bool REQ_EndLoading(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26004;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_EndLoading, __rmiID);
        }
        /// <summary>
        /// Array overload of the empty-payload request; only the ID is written.
        /// </summary>
        public bool REQ_EndLoading(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26004;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_EndLoading, __rmiID);
        }

        /// <summary>
        /// Five fields: the stop bool, then current_pos, next_pos, ratation and velocity. All four
        /// vectors share one type, so passing them in a different order compiles and is noticed
        /// only by whatever reads them. Example: stop = false with positions A and B, rotation R
        /// and velocity V writes 26005, false, A, B, R, V.
        /// </summary>
        public bool REQ_HeroMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26005;
            __msg.Write(__rmiID);
            // The bool goes through the ProudNet marshaler while the vectors go through
            // QuavaRen.MyMarshaler. The server must decode each field with the matching reader.
            Nettention.Proud.Marshaler.Write(__msg, stop);
            // Every Vector3 in this file is written through QuavaRen.MyMarshaler, including the
            // rotation in REQ_SkillUse and the point in REQ_BossPath. The server's Vector3 reader
            // must match this one encoding for all of them.
            QuavaRen.MyMarshaler.Write(__msg, current_pos);
            QuavaRen.MyMarshaler.Write(__msg, next_pos);
            QuavaRen.MyMarshaler.Write(__msg, ratation);
            // velocity is the last field; nothing follows it in the message.
            QuavaRen.MyMarshaler.Write(__msg, velocity);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_HeroMove, __rmiID);
        }
        /// <summary>
        /// Repeats the single-host writes in the same order. The two HeroMove bodies are
        /// independent copies, so editing one without the other makes the message for one host
        /// differ from the message for many.
        /// </summary>
        public bool REQ_HeroMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26005;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, stop);
            QuavaRen.MyMarshaler.Write(__msg, current_pos);
            QuavaRen.MyMarshaler.Write(__msg, next_pos);
            QuavaRen.MyMarshaler.Write(__msg, ratation);
            QuavaRen.MyMarshaler.Write(__msg, velocity);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_HeroMove, __rmiID);
        }

        /// <summary>
        /// No payload beyond the ID 26006.
        /// </summary>
        public bool REQ_OutRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26006;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_OutRoom, __rmiID);
        }
        public bool REQ_OutRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26006;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OutRoom, __rmiID);
        }

        /// <summary>
        /// type and index are both int and are written back to back, so swapping them at a call
        /// site compiles and the receiver reads each as the other. Example: type 2, index 5 and
        /// rotation R write 26007, 2, 5, R.
        /// </summary>
        public bool REQ_SkillUse(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, int index, UnityEngine.Vector3 rotation) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26007;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            // The rotation uses the same QuavaRen.MyMarshaler Vector3 encoding as REQ_HeroMove.
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_SkillUse, __rmiID);
        }
        /// <summary>
        /// Array overload with the same three writes after the ID.
        /// </summary>
        public bool REQ_SkillUse(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, int index, UnityEngine.Vector3 rotation) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26007;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_SkillUse, __rmiID);
        }

        /// <summary>
        /// No payload; the ID is 26008. REQ_RaidReadyCancel and REQ_RaidStart below are built the
        /// same way with 26009 and 26010, so these three requests differ only in the leading ID.
        /// </summary>
        public bool REQ_RaidReady(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26008;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidReady, __rmiID);
        }
        public bool REQ_RaidReady(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26008;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidReady, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26009.
        /// </summary>
        public bool REQ_RaidReadyCancel(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26009;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidReadyCancel, __rmiID);
        }
        public bool REQ_RaidReadyCancel(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26009;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidReadyCancel, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26010.
        /// </summary>
        public bool REQ_RaidStart(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26010;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidStart, __rmiID);
        }
        public bool REQ_RaidStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26010;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidStart, __rmiID);
        }

        /// <summary>
        /// One long, heroIndex, under 26011. REQ_RaidRoomForceOut and REQ_RaidInvite also carry a
        /// single long, under 26019 and 26036.
        /// </summary>
        public bool REQ_Revival(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26011;
            __msg.Write(__rmiID);
            // heroIndex is the whole payload.
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_Revival, __rmiID);
        }
        public bool REQ_Revival(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26011;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_Revival, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26012.
        /// </summary>
        public bool REQ_MovetoBattle(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26012;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_MovetoBattle, __rmiID);
        }
        public bool REQ_MovetoBattle(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26012;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_MovetoBattle, __rmiID);
        }

        /// <summary>
        /// Three fields: accountIndex and credential as in REQ_CredentialCheck, then a HostID.
        /// dstHostID is message content, not an addressee; the hosts the message goes to are still
        /// remote or remotes. Example: accountIndex 7, credential 99 and dstHostID H write 26013,
        /// 7, 99, H.
        /// </summary>
        public bool REQ_Reconnect_User(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, Nettention.Proud.HostID dstHostID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26013;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, credential);
            // The HostID goes through the ProudNet marshaler like the longs before it, so the
            // reader needs its HostID reader at this position.
            Nettention.Proud.Marshaler.Write(__msg, dstHostID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_Reconnect_User, __rmiID);
        }
        /// <summary>
        /// Array overload; the same two longs and HostID follow 26013. The dstHostID field is
        /// independent of the hosts listed in remotes.
        /// </summary>
        public bool REQ_Reconnect_User(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, Nettention.Proud.HostID dstHostID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26013;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, credential);
            Nettention.Proud.Marshaler.Write(__msg, dstHostID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_Reconnect_User, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26014.
        /// </summary>
        public bool REQ_TownServerAddress(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26014;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_TownServerAddress, __rmiID);
        }
        public bool REQ_TownServerAddress(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26014;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_TownServerAddress, __rmiID);
        }

        /// <summary>
        /// Single int room_id under 26015, the same shape as REQ_EnterRoom's room_uid.
        /// </summary>
        public bool REQ_GoinRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int room_id) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26015;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, room_id);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_GoinRoom, __rmiID);
        }
        public bool REQ_GoinRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int room_id) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26015;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, room_id);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_GoinRoom, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26016. REQ_RaidReconnCharacters, which follows, has the same shape
        /// under 26017.
        /// </summary>
        public bool REQ_RaidReconnObjectMobs(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26016;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidReconnObjectMobs, __rmiID);
        }
        public bool REQ_RaidReconnObjectMobs(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26016;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidReconnObjectMobs, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26017.
        /// </summary>
        public bool REQ_RaidReconnCharacters(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26017;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidReconnCharacters, __rmiID);
        }
        public bool REQ_RaidReconnCharacters(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26017;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidReconnCharacters, __rmiID);
        }

        /// <summary>
        /// One bool under 26018. REQ_RaidOpenInventory, REQ_RaidOpenShop and REQ_CostumeSkinCheck
        /// also carry exactly one bool, told apart only by their IDs.
        /// </summary>
        public bool REQ_RaidRoomSecret(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bSecret) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26018;
            __msg.Write(__rmiID);
            // bSecret is the whole payload.
            Nettention.Proud.Marshaler.Write(__msg, bSecret);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidRoomSecret, __rmiID);
        }
        public bool REQ_RaidRoomSecret(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool bSecret) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26018;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, bSecret);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidRoomSecret, __rmiID);
        }

        /// <summary>
        /// One long, heroindex, under 26019, written with the ProudNet long writer.
        /// </summary>
        public bool REQ_RaidRoomForceOut(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroindex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26019;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, heroindex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidRoomForceOut, __rmiID);
        }
        public bool REQ_RaidRoomForceOut(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroindex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26019;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, heroindex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidRoomForceOut, __rmiID);
        }

        /// <summary>
        /// Two fields under 26020: the chat_type enum, then text. Example: chat_type C and text
        /// "hi" write 26020, C, then the string.
        /// </summary>
        public bool REQ_Chat(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatType chat_type, string text) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26020;
            __msg.Write(__rmiID);
            // chat_type is a QuavaRen enum, so it goes through QuavaRen.MyMarshaler. The text goes
            // through the ProudNet string writer on the next line.
            QuavaRen.MyMarshaler.Write(__msg, chat_type);
            Nettention.Proud.Marshaler.Write(__msg, text);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_Chat, __rmiID);
        }
        /// <summary>
        /// Array overload; the same two writes in the same order.
        /// </summary>
        public bool REQ_Chat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatType chat_type, string text) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26020;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, chat_type);
            Nettention.Proud.Marshaler.Write(__msg, text);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_Chat, __rmiID);
        }

        /// <summary>
        /// One bool, open, under 26021.
        /// </summary>
        public bool REQ_RaidOpenInventory(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26021;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, open);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidOpenInventory, __rmiID);
        }
        public bool REQ_RaidOpenInventory(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool open) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26021;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, open);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidOpenInventory, __rmiID);
        }

        /// <summary>
        /// Same one-bool layout as REQ_RaidOpenInventory but under 26022. Calling the wrong one of
        /// the two still sends a valid message, only with the other ID.
        /// </summary>
        public bool REQ_RaidOpenShop(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool open) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26022;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, open);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidOpenShop, __rmiID);
        }
        public bool REQ_RaidOpenShop(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool open) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26022;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, open);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidOpenShop, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26023.
        /// </summary>
        public bool REQ_RaidPlayAgain(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26023;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidPlayAgain, __rmiID);
        }
        public bool REQ_RaidPlayAgain(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26023;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidPlayAgain, __rmiID);
        }

        /// <summary>
        /// Empty payload under 26024.
        /// </summary>
        public bool REQ_RaidGroupList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26024;
            __msg.Write(__rmiID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidGroupList, __rmiID);
        }
        public bool REQ_RaidGroupList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26024;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidGroupList, __rmiID);
        }

        /// <summary>
        /// long accountIndex, then the ServerMode enum. Example: account 7 with target mode M
        /// writes 26025, 7, M.
        /// </summary>
        public bool REQ_Move_Server(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ServerMode targetServerMode) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26025;
            __msg.Write(__rmiID);
            // accountIndex comes before the enum, so the receiver reads a long first.
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            // targetServerMode is a QuavaRen.ServerMode, written by QuavaRen.MyMarshaler. The
            // server must read it with that marshaler's counterpart.
            QuavaRen.MyMarshaler.Write(__msg, targetServerMode);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_Move_Server, __rmiID);
        }
        /// <summary>
        /// Array overload writing the same long and enum after 26025.
        /// </summary>
        public bool REQ_Move_Server(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ServerMode targetServerMode) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26025;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, targetServerMode);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_Move_Server, __rmiID);
        }

        /// <summary>
        /// Item move: heroIndex, then source container and slot, then target container and slot.
        /// Container and slot are interleaved, not grouped. Both containers are
        /// QuavaRen.ItemInventory and both slots are int, so swapping source and target compiles
        /// and reverses the move.
        /// </summary>
        public bool REQ_ItemMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26026;
            __msg.Write(__rmiID);
            // heroIndex comes first and is written as a long, before any container or slot.
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            // Containers go through QuavaRen.MyMarshaler and slots through the ProudNet int
            // writer. The server must alternate readers in the same pattern.
            QuavaRen.MyMarshaler.Write(__msg, source);
            Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
            QuavaRen.MyMarshaler.Write(__msg, target);
            // Example: hero 5 moving slot 3 of container A to slot 0 of container B writes 26026,
            // 5, A, 3, B, 0. The message 26026, 5, B, 0, A, 3 is the opposite move, so argument
            // order is the one guard here that the types do not give.
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_ItemMove, __rmiID);
        }
        /// <summary>
        /// Array overload; the five writes after the ID match the single-host version one for one.
        /// </summary>
        public bool REQ_ItemMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.ItemInventory source, int sourceIndex, QuavaRen.ItemInventory target, int targetIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26026;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, source);
            Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
            QuavaRen.MyMarshaler.Write(__msg, target);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_ItemMove, __rmiID);
        }

        /// <summary>
        /// Sells a batch. The whole List&lt;QuavaRen.CSellInfo&gt; is one field.
        /// </summary>
        public bool REQ_ItemSell(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo> sellList) {
            // The body is the ID 26027 followed by the one list field. This method writes no
            // separate count or entries; the list's whole layout comes from QuavaRen.MyMarshaler.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26027;
            __msg.Write(__rmiID);
            // QuavaRen.MyMarshaler decides how the list and each CSellInfo entry are laid out. The
            // server must use the matching reader for the same element type.
            QuavaRen.MyMarshaler.Write(__msg, sellList);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_ItemSell, __rmiID);
        }
        /// <summary>
        /// Array overload with the same single list write.
        /// </summary>
        public bool REQ_ItemSell(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CSellInfo> sellList) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26027;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, sellList);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_ItemSell, __rmiID);
        }

        /// <summary>
        /// Same layout as REQ_ItemMove (heroIndex, source, sourceIndex, target, targetIndex) under
        /// 26028. Here the containers are QuavaRen.CardInventory, not QuavaRen.ItemInventory.
        /// </summary>
        public bool REQ_CardMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26028;
            __msg.Write(__rmiID);
            // heroIndex leads here too, written as a long, before the first card container.
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, source);
            Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
            QuavaRen.MyMarshaler.Write(__msg, target);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            // Example: hero 5 moving slot 2 of card container A to slot 7 of container B writes
            // 26028, 5, A, 2, B, 7.
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardMove, __rmiID);
        }
        /// <summary>
        /// Array overload; same write sequence under 26028.
        /// </summary>
        public bool REQ_CardMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26028;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, source);
            Nettention.Proud.Marshaler.Write(__msg, sourceIndex);
            QuavaRen.MyMarshaler.Write(__msg, target);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardMove, __rmiID);
        }

        /// <summary>
        /// Card sale by slot. indexSet is a List&lt;int&gt; written by QuavaRen.MyMarshaler. Unlike
        /// REQ_ItemSell, each entry is a bare index with no per-entry struct.
        /// </summary>
        public bool REQ_CardSell(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> indexSet) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26029;
            __msg.Write(__rmiID);
            // Example: selling slots 4 and 9 passes the list { 4, 9 }; the message is 26029
            // followed by whatever QuavaRen.MyMarshaler writes for that list.
            QuavaRen.MyMarshaler.Write(__msg, indexSet);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardSell, __rmiID);
        }
        /// <summary>
        /// Array overload with the same list write.
        /// </summary>
        public bool REQ_CardSell(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> indexSet) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26029;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, indexSet);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardSell, __rmiID);
        }

        /// <summary>
        /// long heroIndex, then two ints, equip_slot before templateID. Both are int, so the
        /// compiler will not catch them swapped. Example: hero 5, slot 1, template 3001 writes
        /// 26030, 5, 1, 3001.
        /// </summary>
        public bool REQ_UsePotion(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int equip_slot, int templateID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26030;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, equip_slot);
            Nettention.Proud.Marshaler.Write(__msg, templateID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_UsePotion, __rmiID);
        }
        public bool REQ_UsePotion(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, int equip_slot, int templateID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26030;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, equip_slot);
            Nettention.Proud.Marshaler.Write(__msg, templateID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_UsePotion, __rmiID);
        }

        /// <summary>
        /// One int, expandCount, under 26031. The next three expand requests use the same
        /// single-int layout under 26032, 26033 and 26034, so calling the wrong one sends a valid
        /// message with the wrong ID.
        /// </summary>
        public bool REQ_ItemInventoryExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26031;
            __msg.Write(__rmiID);
            // expandCount is the whole payload. The method sends whatever value it is given, zero
            // or negative included, with no check of its own.
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_ItemInventoryExpand, __rmiID);
        }
        public bool REQ_ItemInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26031;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_ItemInventoryExpand, __rmiID);
        }

        /// <summary>
        /// Single int expandCount under 26032.
        /// </summary>
        public bool REQ_ItemStorageExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26032;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_ItemStorageExpand, __rmiID);
        }
        public bool REQ_ItemStorageExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26032;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_ItemStorageExpand, __rmiID);
        }

        /// <summary>
        /// Single int expandCount under 26033.
        /// </summary>
        public bool REQ_CardInventoryExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26033;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardInventoryExpand, __rmiID);
        }
        public bool REQ_CardInventoryExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26033;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardInventoryExpand, __rmiID);
        }

        /// <summary>
        /// Single int expandCount under 26034.
        /// </summary>
        public bool REQ_CardStorageExpand(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26034;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardStorageExpand, __rmiID);
        }
        public bool REQ_CardStorageExpand(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int expandCount) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26034;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, expandCount);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardStorageExpand, __rmiID);
        }

        /// <summary>
        /// Two strings, the recipient name first and the message text second. Both are string, so
        /// swapping them compiles. Example: to_heroName N with msg M writes 26035, N, M.
        /// </summary>
        public bool REQ_Wisper(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26035;
            __msg.Write(__rmiID);
            // to_heroName is written first; the text follows it.
            Nettention.Proud.Marshaler.Write(__msg, to_heroName);
            Nettention.Proud.Marshaler.Write(__msg, msg);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_Wisper, __rmiID);
        }
        public bool REQ_Wisper(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26035;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, to_heroName);
            Nettention.Proud.Marshaler.Write(__msg, msg);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_Wisper, __rmiID);
        }

        /// <summary>
        /// One long, inviteHeroIndex, under 26036.
        /// </summary>
        public bool REQ_RaidInvite(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long inviteHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26036;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, inviteHeroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidInvite, __rmiID);
        }
        public bool REQ_RaidInvite(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long inviteHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26036;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, inviteHeroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidInvite, __rmiID);
        }

        /// <summary>
        /// accountIndex then heroIndex, two longs under 26037. REQ_GetShopInfoList, REQ_RaidExit,
        /// REQ_JobReset and REQ_OtherHeroBlockList carry the same long pair in the same order under
        /// their own IDs.
        /// </summary>
        public bool REQ_FriendList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26037;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            // heroIndex is the second long.
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_FriendList, __rmiID);
        }
        public bool REQ_FriendList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26037;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendList, __rmiID);
        }

        /// <summary>
        /// Three longs: accountIndex, heroIndex, then sendHeroIndex. REQ_OtherHeroRelation,
        /// REQ_OtherHeroBlockAdd and REQ_OtherHeroBlockDelete follow with the same three-long
        /// shape, so only the ID keeps them apart. Example: account 7, hero 5 and other hero 12
        /// write 26038, 7, 5, 12.
        /// </summary>
        public bool REQ_FriendRequestSend(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26038;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            // sendHeroIndex is the third long.
            Nettention.Proud.Marshaler.Write(__msg, sendHeroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_FriendRequestSend, __rmiID);
        }
        public bool REQ_FriendRequestSend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26038;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, sendHeroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestSend, __rmiID);
        }

        /// <summary>
        /// Three longs under 26039; otherHeroIndex is the last of them.
        /// </summary>
        public bool REQ_OtherHeroRelation(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26039;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, otherHeroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_OtherHeroRelation, __rmiID);
        }
        public bool REQ_OtherHeroRelation(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26039;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, otherHeroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroRelation, __rmiID);
        }

        /// <summary>
        /// Three longs under 26040; blockHeroIndex is the last of them.
        /// </summary>
        public bool REQ_OtherHeroBlockAdd(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26040;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_OtherHeroBlockAdd, __rmiID);
        }
        public bool REQ_OtherHeroBlockAdd(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26040;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroBlockAdd, __rmiID);
        }

        /// <summary>
        /// Same parameters and names as REQ_OtherHeroBlockAdd, under 26041. An add and a delete for
        /// the same hero produce messages that differ in the ID alone.
        /// </summary>
        public bool REQ_OtherHeroBlockDelete(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26041;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_OtherHeroBlockDelete, __rmiID);
        }
        public bool REQ_OtherHeroBlockDelete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26041;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroBlockDelete, __rmiID);
        }

        /// <summary>
        /// One bool under 26042.
        /// </summary>
        public bool REQ_CostumeSkinCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26042;
            __msg.Write(__rmiID);
            // isCostumeSkin is the whole payload.
            Nettention.Proud.Marshaler.Write(__msg, isCostumeSkin);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CostumeSkinCheck, __rmiID);
        }
        public bool REQ_CostumeSkinCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool isCostumeSkin) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26042;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, isCostumeSkin);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CostumeSkinCheck, __rmiID);
        }

        /// <summary>
        /// Enum, list, bool, under 26043. isLock comes after the variable-length list, so the
        /// receiver reaches it only after it has read the list in full. Example: container T, slots
        /// { 1, 2 } and isLock true write 26043, T, the list, true.
        /// </summary>
        public bool REQ_ItemLock(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26043;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, invenType);
            // The index list goes through QuavaRen.MyMarshaler, like the other List<int> fields in
            // this file. The server reads all of them with one matching reader.
            QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
            Nettention.Proud.Marshaler.Write(__msg, isLock);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_ItemLock, __rmiID);
        }
        /// <summary>
        /// Array overload; the same three writes after 26043.
        /// </summary>
        public bool REQ_ItemLock(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26043;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, invenType);
            QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
            Nettention.Proud.Marshaler.Write(__msg, isLock);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_ItemLock, __rmiID);
        }

        /// <summary>
        /// Card counterpart of REQ_ItemLock, using QuavaRen.CardInventory instead of
        /// QuavaRen.ItemInventory, under 26044.
        /// </summary>
        public bool REQ_CardLock(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26044;
            __msg.Write(__rmiID);
            // Example: card container T, slots { 3 } and isLock false write 26044, T, the list,
            // false.
            QuavaRen.MyMarshaler.Write(__msg, invenType);
            QuavaRen.MyMarshaler.Write(__msg, arrCardIndex);
            Nettention.Proud.Marshaler.Write(__msg, isLock);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardLock, __rmiID);
        }
        public bool REQ_CardLock(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26044;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, invenType);
            QuavaRen.MyMarshaler.Write(__msg, arrCardIndex);
            Nettention.Proud.Marshaler.Write(__msg, isLock);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardLock, __rmiID);
        }

        /// <summary>
        /// Target card container and slot, then the list of material slots. The slot is a single
        /// int through the ProudNet writer and the materials are a List&lt;int&gt; through
        /// QuavaRen.MyMarshaler, so the reader switches readers between the second and third field.
        /// Example: container T, slot 0 and materials { 4, 6 } write 26045, T, 0, the list.
        /// </summary>
        public bool REQ_CardGrowth(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory targetInven, int targetIndex, System.Collections.Generic.List<int> materialIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26045;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, targetInven);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            QuavaRen.MyMarshaler.Write(__msg, materialIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardGrowth, __rmiID);
        }
        /// <summary>
        /// Array overload; the same three writes after 26045.
        /// </summary>
        public bool REQ_CardGrowth(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory targetInven, int targetIndex, System.Collections.Generic.List<int> materialIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26045;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, targetInven);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            QuavaRen.MyMarshaler.Write(__msg, materialIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardGrowth, __rmiID);
        }

        /// <summary>
        /// Five fields: the long pair, the isUseKeyItem bool, then the target card container and
        /// slot. Example: account 7, hero 5, false, container T and slot 2 write 26046, 7, 5,
        /// false, T, 2.
        /// </summary>
        public bool REQ_CardEvolution(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isUseKeyItem, QuavaRen.CardInventory targetInven, int targetIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26046;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            // The bool sits between the long pair and the card target, so the reader has to take
            // it before the container.
            Nettention.Proud.Marshaler.Write(__msg, isUseKeyItem);
            QuavaRen.MyMarshaler.Write(__msg, targetInven);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardEvolution, __rmiID);
        }
        public bool REQ_CardEvolution(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, bool isUseKeyItem, QuavaRen.CardInventory targetInven, int targetIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26046;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, isUseKeyItem);
            QuavaRen.MyMarshaler.Write(__msg, targetInven);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardEvolution, __rmiID);
        }

        /// <summary>
        /// The long pair, then the item index list written by QuavaRen.MyMarshaler.
        /// </summary>
        public bool REQ_ItemExtraction(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<int> arrItemIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26047;
            __msg.Write(__rmiID);
            // Example: account 7, hero 5 and items { 8, 9 } write 26047, 7, 5, then the list.
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_ItemExtraction, __rmiID);
        }
        /// <summary>
        /// Array overload; the same three writes after 26047.
        /// </summary>
        public bool REQ_ItemExtraction(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<int> arrItemIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26047;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_ItemExtraction, __rmiID);
        }

        /// <summary>
        /// Long pair under 26048, the same shape as REQ_FriendList.
        /// </summary>
        public bool REQ_GetShopInfoList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26048;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_GetShopInfoList, __rmiID);
        }
        public bool REQ_GetShopInfoList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26048;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_GetShopInfoList, __rmiID);
        }

        /// <summary>
        /// Nine fields written in parameter order: three longs, an int, three strings, a long, then
        /// a string. Example: account 7, hero 5, shop template 40, market type 1, strings O, P and
        /// R, time T and token K write 26049, 7, 5, 40, 1, O, P, R, T, K.
        /// </summary>
        public bool REQ_BuyShopItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26049;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            // shopTemplateID is a long, the third and last of the leading longs.
            Nettention.Proud.Marshaler.Write(__msg, shopTemplateID);
            // marketType is an int, so after three longs the reader switches from its long reader
            // to its int reader here.
            Nettention.Proud.Marshaler.Write(__msg, marketType);
            Nettention.Proud.Marshaler.Write(__msg, marketOrderID);
            Nettention.Proud.Marshaler.Write(__msg, marketPackageName);
            Nettention.Proud.Marshaler.Write(__msg, marketProductID);
            // marketPurchaseTime sits between the product string and the token. A reader that
            // takes all four strings as one run would misread it; the receiver must mirror this
            // exact type sequence.
            Nettention.Proud.Marshaler.Write(__msg, marketPurchaseTime);
            Nettention.Proud.Marshaler.Write(__msg, marketPurchaseToken);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_BuyShopItem, __rmiID);
        }
        /// <summary>
        /// Array overload; the nine writes follow the same order after 26049.
        /// </summary>
        public bool REQ_BuyShopItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26049;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, shopTemplateID);
            Nettention.Proud.Marshaler.Write(__msg, marketType);
            Nettention.Proud.Marshaler.Write(__msg, marketOrderID);
            Nettention.Proud.Marshaler.Write(__msg, marketPackageName);
            Nettention.Proud.Marshaler.Write(__msg, marketProductID);
            Nettention.Proud.Marshaler.Write(__msg, marketPurchaseTime);
            Nettention.Proud.Marshaler.Write(__msg, marketPurchaseToken);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_BuyShopItem, __rmiID);
        }

        /// <summary>
        /// Two bools, the raid setting first and the PvP setting second. Swapping them compiles.
        /// Example: true, false writes 26050, true, false.
        /// </summary>
        public bool REQ_OptionChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26050;
            __msg.Write(__rmiID);
            // isRaidInviteReceive goes first.
            Nettention.Proud.Marshaler.Write(__msg, isRaidInviteReceive);
            Nettention.Proud.Marshaler.Write(__msg, isPvPInviteReceive);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_OptionChange, __rmiID);
        }
        public bool REQ_OptionChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26050;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, isRaidInviteReceive);
            Nettention.Proud.Marshaler.Write(__msg, isPvPInviteReceive);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OptionChange, __rmiID);
        }

        /// <summary>
        /// Long pair under 26051.
        /// </summary>
        public bool REQ_RaidExit(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26051;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_RaidExit, __rmiID);
        }
        public bool REQ_RaidExit(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26051;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_RaidExit, __rmiID);
        }

        /// <summary>
        /// long accountIndex, the CDeviceInfo, then long deviceID. The struct separates the two
        /// longs, so the receiver must finish reading the device info before it reaches deviceID.
        /// </summary>
        public bool REQ_SendDeviceInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26052;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            // The whole CDeviceInfo is written by QuavaRen.MyMarshaler. Its field layout is fixed
            // there, not in this method.
            QuavaRen.MyMarshaler.Write(__msg, device_info);
            // deviceID is the last field and comes after the device info, not beside accountIndex.
            Nettention.Proud.Marshaler.Write(__msg, deviceID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_SendDeviceInfo, __rmiID);
        }
        /// <summary>
        /// Array overload; the same long, struct and long follow 26052.
        /// </summary>
        public bool REQ_SendDeviceInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26052;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, device_info);
            Nettention.Proud.Marshaler.Write(__msg, deviceID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_SendDeviceInfo, __rmiID);
        }

        /// <summary>
        /// Three longs, accountIndex, heroIndex and skillGroupID, under 26053.
        /// </summary>
        public bool REQ_SkillReset(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26053;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            // skillGroupID is the third long.
            Nettention.Proud.Marshaler.Write(__msg, skillGroupID);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_SkillReset, __rmiID);
        }
        public bool REQ_SkillReset(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26053;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, skillGroupID);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_SkillReset, __rmiID);
        }

        /// <summary>
        /// The same three longs as REQ_SkillReset plus an int level, under 26054. Example: account
        /// 7, hero 5, group 300 and level 4 write 26054, 7, 5, 300, 4.
        /// </summary>
        public bool REQ_SkillLevelUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID, int level) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26054;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, skillGroupID);
            // level is an int after three longs.
            Nettention.Proud.Marshaler.Write(__msg, level);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_SkillLevelUp, __rmiID);
        }
        public bool REQ_SkillLevelUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long skillGroupID, int level) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26054;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, skillGroupID);
            Nettention.Proud.Marshaler.Write(__msg, level);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_SkillLevelUp, __rmiID);
        }

        /// <summary>
        /// Long pair under 26055.
        /// </summary>
        public bool REQ_JobReset(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26055;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_JobReset, __rmiID);
        }
        public bool REQ_JobReset(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26055;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_JobReset, __rmiID);
        }

        /// <summary>
        /// The long pair, then job_type before job_level, both int. Example: account 7, hero 5,
        /// type 2 and level 1 write 26056, 7, 5, 2, 1.
        /// </summary>
        public bool REQ_JobChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int job_type, int job_level) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26056;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            // job_type precedes job_level, and the compiler will not catch the two swapped.
            Nettention.Proud.Marshaler.Write(__msg, job_type);
            Nettention.Proud.Marshaler.Write(__msg, job_level);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_JobChange, __rmiID);
        }
        public bool REQ_JobChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int job_type, int job_level) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26056;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            Nettention.Proud.Marshaler.Write(__msg, job_type);
            Nettention.Proud.Marshaler.Write(__msg, job_level);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_JobChange, __rmiID);
        }

        /// <summary>
        /// The ID here is 26999, outside the consecutive run the other requests use, and this
        /// method sits between the 26056 and 26057 requests in the file. Only the cast value
        /// matters on the wire; position in the file has no effect. The payload is a single
        /// Vector3.
        /// </summary>
        public bool REQ_BossPath(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 pos) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26999;
            __msg.Write(__rmiID);
            // The vector is the whole payload and goes through QuavaRen.MyMarshaler like the other
            // Vector3 fields.
            QuavaRen.MyMarshaler.Write(__msg, pos);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_BossPath, __rmiID);
        }
        /// <summary>
        /// Array overload; same 26999 ID and vector write.
        /// </summary>
        public bool REQ_BossPath(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 pos) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26999;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, pos);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_BossPath, __rmiID);
        }

        /// <summary>
        /// long accountIndex, target card container, target slot, then one material slot as a plain
        /// int. Unlike REQ_CardGrowth, the material is a single int through the ProudNet writer,
        /// not a list. Example: account 7, container T, slot 0 and material 3 write 26057, 7, T, 0,
        /// 3.
        /// </summary>
        public bool REQ_CardCombine(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26057;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, targetInven);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            // materialIndex is a single int, the last field in the message.
            Nettention.Proud.Marshaler.Write(__msg, materialIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_CardCombine, __rmiID);
        }
        public bool REQ_CardCombine(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26057;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, targetInven);
            Nettention.Proud.Marshaler.Write(__msg, targetIndex);
            Nettention.Proud.Marshaler.Write(__msg, materialIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardCombine, __rmiID);
        }

        /// <summary>
        /// Long pair under 26058.
        /// </summary>
        public bool REQ_OtherHeroBlockList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26058;
            __msg.Write(__rmiID);
            // accountIndex then heroIndex, and nothing else.
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(new HostID[1] {remote}, rmiContext, __msg, RmiName_REQ_OtherHeroBlockList, __rmiID);
        }
        public bool REQ_OtherHeroBlockList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)26058;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            return this.RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroBlockList, __rmiID);
        }

        /// <summary>
        /// Returns Common.RmiIDList rather than a list built from the casts in this class, so a new
        /// or renumbered ID here also has to be reflected in Common.RmiIDList for this override to
        /// report it to the base.
        /// </summary>
        public override Nettention.Proud.RmiID[] GetRmiIDList() {
            return Common.RmiIDList;
        }
    }

}
