/*
 * Builds and sends the server-to-client messages of the PvP_S2C protocol over ProudNet: 56 message
 * kinds, one per RmiID from 31001 to 31056, each with two overloads. The overloads differ only in
 * addressing. One takes a single HostID and wraps it in a one-element array; the other takes a
 * HostID array, and both write identical payloads. Every call builds a new Message, copies the
 * core's packet mode into it, writes the RmiID and then the arguments in declared order, and
 * passes it to RmiSend under the same ID. The class keeps no state beyond the core it inherits.
 */
using QuavaRen;
namespace PvP_S2C
{
    /// <summary>
    /// Derives from Nettention.Proud.RmiProxy, which supplies core, RmiSend and the GetRmiIDList
    /// hook overridden at the bottom. The methods here use only those inherited members and their
    /// own arguments, so two calls never share anything but the core.
    /// </summary>
    public class Proxy : Nettention.Proud.RmiProxy
    {
        #region rmi_id_const
        /// <summary>
        /// One name constant per message kind, in the same order as the send method pairs below and
        /// their IDs 31001 to 31056. RmiName_First follows them. Adding, removing or reordering a
        /// message means keeping this list aligned with the method pairs.
        /// </summary>
        private const string RmiName_RES_CommonError = "";
        private const string RmiName_RES_PvP_CredentialCheck = "";
        private const string RmiName_RES_PvP_HeroInfo = "";
        private const string RmiName_RES_PvP_EnterRoom = "";
        private const string RmiName_NOTI_PvP_EnterHero = "";
        private const string RmiName_RES_PvP_OutRoom = "";
        private const string RmiName_NOTI_PvP_OutHero = "";
        private const string RmiName_NOTI_PvP_StartSync = "";
        private const string RmiName_NOTI_PvP_HeroMove = "";
        private const string RmiName_RES_PvP_SkillUse = "";
        private const string RmiName_NOTI_PvP_SkillUse = "";
        private const string RmiName_NOTI_PvP_SpawnBullet = "";
        private const string RmiName_NOTI_PvP_DestroyBullet = "";
        private const string RmiName_NOTI_PvP_SkillHitBox = "";
        private const string RmiName_NOTI_PvP_StunOff = "";
        private const string RmiName_NOTI_PvP_KnockDownOff = "";
        private const string RmiName_NOTI_PvP_HPRegen = "";
        private const string RmiName_NOTI_PvP_SPRegen = "";
        private const string RmiName_NOTI_PvP_StateChange = "";
        private const string RmiName_NOTI_PvP_Dead = "";
        private const string RmiName_NOTI_PvP3_BattlePoint = "";
        private const string RmiName_NOTI_PvP3_Revival = "";
        private const string RmiName_NOTI_PvP1_RewardResult_F = "";
        private const string RmiName_NOTI_PvP1_RewardResult_I = "";
        private const string RmiName_NOTI_PvP3_RewardResult_T = "";
        private const string RmiName_RES_PvP1_MatchingStart = "";
        private const string RmiName_RES_PvP1_MatchingCancel = "";
        private const string RmiName_RES_PvP1_MatchingResult = "";
        private const string RmiName_RES_PvP_KeepWinningStreak = "";
        private const string RmiName_RES_PvP1_PlayAgainRequest = "";
        private const string RmiName_NOTI_PvP1_PlayAgainRequest = "";
        private const string RmiName_RES_PvP1_PlayAgainRequestCancel = "";
        private const string RmiName_NOTI_PvP1_PlayAgainRequestCancel = "";
        private const string RmiName_NOTI_PVP1_PlayAgainResponse = "";
        private const string RmiName_NOTI_PvP1_Restart = "";
        private const string RmiName_RES_PvP_TownServerAddress = "";
        private const string RmiName_RES_PvP_Move_Server = "";
        private const string RmiName_RES_PvP_ReconnectUser = "";
        private const string RmiName_RES_PvP_Enter_withRubby = "";
        private const string RmiName_NOTI_Signboard = "";
        private const string RmiName_NOTI_PlayTimeSync = "";
        private const string RmiName_RES_GetShopInfoList = "";
        private const string RmiName_RES_BuyShopItem = "";
        private const string RmiName_RES_GetShopInfoByBilling = "";
        private const string RmiName_NOTI_PvP3_WaitingRoomInvite = "";
        private const string RmiName_NOTI_ChargeActionPoint = "";
        private const string RmiName_NOTI_PvP_Tickets = "";
        private const string RmiName_RES_ChatAll = "";
        private const string RmiName_RES_Wisper = "";
        private const string RmiName_NOTI_Wisper = "";
        private const string RmiName_NOTI_Hide = "";
        private const string RmiName_NOTI_OverDriveSkillPoint = "";
        private const string RmiName_NOTI_BuffAdd = "";
        private const string RmiName_NOTI_BuffDelete = "";
        private const string RmiName_RES_OtherHeroBlockList = "";
        private const string RmiName_NOTI_MoveBlockOff = "";
        /// <summary>
        /// Sits after the 56 per-message names and has no send method of its own.
        /// </summary>
        private const string RmiName_First = "";
        #endregion

        /// <summary>
        /// Does no setup. Every send method reads this.core first, so the proxy has to be attached
        /// to a ProudNet core before the first call. Otherwise the very first line of any send
        /// dereferences an unset core.
        /// </summary>
        public Proxy()
        {
        }
        /// <summary>
        /// Sends ID 31001 to one host with two payload fields: result through MyMarshaler, then the
        /// int rmiID through the ProudNet marshaler. That int is plain payload data and is
        /// unrelated to the message's own RmiID 31001, which is written ahead of it. The method
        /// returns whatever bool RmiSend gives back and does not inspect it, so any check for a
        /// failed send is up to the caller.
        /// </summary>
        public bool RES_CommonError(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
        {
            // A fresh Message on every call, so nothing written for one send can carry over into
            // the next, and two calls never write into the same buffer.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            // Copies the core's packet mode into the message before any byte is written, so the ID
            // and every field are laid out in whatever mode the core is using at the moment of the
            // call.
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            // The ID is written first. The receiver reads it to choose a handler, then reads the
            // remaining fields in the same order they are written below.
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31001;
            __msg.Write(__rmiID);
            // Game-defined types (result enums, hero and info classes, lists, Vector3) go through
            // QuavaRen.MyMarshaler. Built-in types, strings and NamedAddrPort go through
            // Nettention.Proud.Marshaler. The client must read each field with the reader that
            // matches its writer.
            QuavaRen.MyMarshaler.Write(__msg, result);
            // Order is part of the wire format: swapping this write with the one above changes the
            // layout the receiver parses, even though both values are still present.
            Nettention.Proud.Marshaler.Write(__msg, rmiID);
            // Wraps the single host in a one-element array so this overload can use the same
            // RmiSend call as the array overload. For any remote, __remoteArr.Length is 1 and
            // __remoteArr[0] is that remote.
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            // The ID given to RmiSend repeats the one written at the head of the message. Both
            // literals have to change together; if only one is edited, the ID RmiSend is told
            // about no longer matches the ID the receiver reads.
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31001);
        }
        /// <summary>
        /// Same payload as the single-host overload, but sent to every entry of remotes through one
        /// RmiSend call with one message. The array is passed on as given, so empty arrays or
        /// repeated HostIDs reach RmiSend unchanged.
        /// </summary>
        public bool RES_CommonError(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31001;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31001);
        }

        /// <summary>
        /// ID 31002 carries a single field, the AccountAuth result, written through MyMarshaler.
        /// The payload after the ID is that value and nothing else.
        /// </summary>
        public bool RES_PvP_CredentialCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31002;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31002);
        }
        /// <summary>
        /// Multi-host form of ID 31002. The message is built once and handed to RmiSend with the
        /// whole remotes array, rather than once per host.
        /// </summary>
        public bool RES_PvP_CredentialCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31002;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31002);
        }

        /// <summary>
        /// ID 31003 writes the HeroLoad result and then the CMyBattleHeroInfo pvp_hero, both
        /// through MyMarshaler. The hero is written regardless of what result holds; nothing here
        /// skips it for a failing result, so the receiver always finds two fields.
        /// </summary>
        public bool RES_PvP_HeroInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo pvp_hero)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31003;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, pvp_hero);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31003);
        }
        /// <summary>
        /// Multi-host form of ID 31003 with the same two fields in the same order: result first,
        /// pvp_hero second.
        /// </summary>
        public bool RES_PvP_HeroInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo pvp_hero)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31003;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, pvp_hero);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31003);
        }

        /// <summary>
        /// ID 31004 writes result, then team_a, then team_b, each through MyMarshaler. The two
        /// lists have the same element type, so the receiver can tell them apart only by position:
        /// team_a is always the first list after result. Swapping the two writes would silently
        /// exchange the teams.
        /// </summary>
        public bool RES_PvP_EnterRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP_EnterRoomResult result, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_a, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_b)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31004;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, team_a);
            QuavaRen.MyMarshaler.Write(__msg, team_b);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31004);
        }
        /// <summary>
        /// Multi-host form of ID 31004. It keeps the team_a-before-team_b order that the
        /// single-host form uses.
        /// </summary>
        public bool RES_PvP_EnterRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP_EnterRoomResult result, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_a, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> team_b)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31004;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, team_a);
            QuavaRen.MyMarshaler.Write(__msg, team_b);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31004);
        }

        /// <summary>
        /// ID 31005 mixes both marshalers in one message: the hero goes through MyMarshaler, then
        /// faction through the ProudNet marshaler as a plain int.
        /// </summary>
        public bool NOTI_PvP_EnterHero(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, int faction)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31005;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, hero);
            Nettention.Proud.Marshaler.Write(__msg, faction);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31005);
        }
        /// <summary>
        /// Multi-host form of ID 31005, with hero first and faction second.
        /// </summary>
        public bool NOTI_PvP_EnterHero(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, int faction)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31005;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, hero);
            Nettention.Proud.Marshaler.Write(__msg, faction);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31005);
        }

        /// <summary>
        /// ID 31006 carries only the OutRoom result through MyMarshaler.
        /// </summary>
        public bool RES_PvP_OutRoom(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31006;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31006);
        }
        /// <summary>
        /// Multi-host form of ID 31006 with its single result field.
        /// </summary>
        public bool RES_PvP_OutRoom(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.OutRoom result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31006;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31006);
        }

        /// <summary>
        /// ID 31007 carries only hero_index as a long through the ProudNet marshaler. It shares
        /// this one-long layout with IDs 31015, 31016 and 31056. Only the ID literal separates
        /// them, so a copy made from any of these must get both literals changed.
        /// </summary>
        public bool NOTI_PvP_OutHero(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31007;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31007);
        }
        /// <summary>
        /// Multi-host form of ID 31007. Its body is identical to the single-host form: one long
        /// after the ID.
        /// </summary>
        public bool NOTI_PvP_OutHero(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31007;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31007);
        }

        /// <summary>
        /// ID 31008 carries only left_time as an int through the ProudNet marshaler.
        /// </summary>
        public bool NOTI_PvP_StartSync(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int left_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31008;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, left_time);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31008);
        }
        /// <summary>
        /// Multi-host form of ID 31008, with one int after the ID.
        /// </summary>
        public bool NOTI_PvP_StartSync(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int left_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31008;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, left_time);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31008);
        }

        /// <summary>
        /// ID 31009 writes hero_index (long) and stop (bool) through the ProudNet marshaler, then
        /// four Vector3 values through MyMarshaler: current_pos, next_pos, ratation, velocity. All
        /// four vectors share a type, so their meaning on the receiving side comes only from this
        /// order.
        /// </summary>
        public bool NOTI_PvP_HeroMove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31009;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            // The bool sits between the long and the first vector. Moving it after the vectors
            // would shift every vector the receiver reads.
            Nettention.Proud.Marshaler.Write(__msg, stop);
            QuavaRen.MyMarshaler.Write(__msg, current_pos);
            QuavaRen.MyMarshaler.Write(__msg, next_pos);
            QuavaRen.MyMarshaler.Write(__msg, ratation);
            QuavaRen.MyMarshaler.Write(__msg, velocity);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31009);
        }
        /// <summary>
        /// Multi-host form of ID 31009. It writes the same six fields, long and bool first, then
        /// the four vectors in the same order.
        /// </summary>
        public bool NOTI_PvP_HeroMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31009;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, stop);
            QuavaRen.MyMarshaler.Write(__msg, current_pos);
            QuavaRen.MyMarshaler.Write(__msg, next_pos);
            QuavaRen.MyMarshaler.Write(__msg, ratation);
            QuavaRen.MyMarshaler.Write(__msg, velocity);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31009);
        }

        /// <summary>
        /// Layout after ID 31010: result through MyMarshaler, then three ints (skill_template_id,
        /// consume_sp, current_sp), then position and rotation as Vector3, then cool_time as a last
        /// int. For example, with skill_template_id 5, consume_sp 10 and current_sp 40, the ints
        /// appear as 5, 10, 40. A reader expecting current_sp first would take 5 as the current
        /// value.
        /// </summary>
        public bool RES_PvP_SkillUse(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skill_template_id, int consume_sp, int current_sp, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int cool_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31010;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, skill_template_id);
            Nettention.Proud.Marshaler.Write(__msg, consume_sp);
            Nettention.Proud.Marshaler.Write(__msg, current_sp);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            // cool_time is the only field after the vectors. It is separated from the other ints
            // by position and rotation.
            Nettention.Proud.Marshaler.Write(__msg, cool_time);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31010);
        }
        /// <summary>
        /// Multi-host form of ID 31010, with the same eight-field order ending in cool_time.
        /// </summary>
        public bool RES_PvP_SkillUse(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.SkillUseResult result, int skill_template_id, int consume_sp, int current_sp, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int cool_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31010;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, skill_template_id);
            Nettention.Proud.Marshaler.Write(__msg, consume_sp);
            Nettention.Proud.Marshaler.Write(__msg, current_sp);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            Nettention.Proud.Marshaler.Write(__msg, cool_time);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31010);
        }

        /// <summary>
        /// ID 31011 writes type (int), index (long) and skill_template_id (int) through the
        /// ProudNet marshaler, then position, rotation and velocity through MyMarshaler. index is a
        /// long between two ints, so the three leading fields are not the same width.
        /// </summary>
        public bool NOTI_PvP_SkillUse(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, int skill_template_id, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31011;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, skill_template_id);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            QuavaRen.MyMarshaler.Write(__msg, velocity);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31011);
        }
        /// <summary>
        /// Multi-host form of ID 31011. It writes the three scalars first and the three vectors
        /// after.
        /// </summary>
        public bool NOTI_PvP_SkillUse(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int type, long index, int skill_template_id, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31011;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, skill_template_id);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            QuavaRen.MyMarshaler.Write(__msg, velocity);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31011);
        }

        /// <summary>
        /// ID 31012 writes index and hitdata_template_id as ints, position as a Vector3, then
        /// degree and move_speed as floats. This index is an int, unlike the long hero indexes used
        /// by most other messages here.
        /// </summary>
        public bool NOTI_PvP_SpawnBullet(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int hitdata_template_id, UnityEngine.Vector3 position, float degree, float move_speed)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31012;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, hitdata_template_id);
            QuavaRen.MyMarshaler.Write(__msg, position);
            Nettention.Proud.Marshaler.Write(__msg, degree);
            Nettention.Proud.Marshaler.Write(__msg, move_speed);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31012);
        }
        /// <summary>
        /// Multi-host form of ID 31012, with the same int, int, Vector3, float, float sequence.
        /// </summary>
        public bool NOTI_PvP_SpawnBullet(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int index, int hitdata_template_id, UnityEngine.Vector3 position, float degree, float move_speed)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31012;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, hitdata_template_id);
            QuavaRen.MyMarshaler.Write(__msg, position);
            Nettention.Proud.Marshaler.Write(__msg, degree);
            Nettention.Proud.Marshaler.Write(__msg, move_speed);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31012);
        }

        /// <summary>
        /// ID 31013 carries two ints, index then reason. index has the same int type as the index
        /// sent by NOTI_PvP_SpawnBullet.
        /// </summary>
        public bool NOTI_PvP_DestroyBullet(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, int reason)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31013;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, reason);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31013);
        }
        /// <summary>
        /// Multi-host form of ID 31013 with index first and reason second.
        /// </summary>
        public bool NOTI_PvP_DestroyBullet(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int index, int reason)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31013;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, reason);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31013);
        }

        /// <summary>
        /// ID 31014 writes hero_index (long) and hitdata_template_id (int), then target_list
        /// through MyMarshaler. How the list and its element count are encoded, including for an
        /// empty list, is decided inside MyMarshaler, not here.
        /// </summary>
        public bool NOTI_PvP_SkillHitBox(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int hitdata_template_id, System.Collections.Generic.List<QuavaRen.CHitBoxTarget> target_list)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31014;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, hitdata_template_id);
            QuavaRen.MyMarshaler.Write(__msg, target_list);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31014);
        }
        /// <summary>
        /// Multi-host form of ID 31014. It passes the same target_list object to MyMarshaler.
        /// </summary>
        public bool NOTI_PvP_SkillHitBox(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, int hitdata_template_id, System.Collections.Generic.List<QuavaRen.CHitBoxTarget> target_list)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31014;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, hitdata_template_id);
            QuavaRen.MyMarshaler.Write(__msg, target_list);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31014);
        }

        /// <summary>
        /// ID 31015 carries only hero_index, in the same one-long layout as IDs 31007, 31016 and
        /// 31056. The receiver distinguishes them purely by the RmiID.
        /// </summary>
        public bool NOTI_PvP_StunOff(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31015;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31015);
        }
        /// <summary>
        /// Multi-host form of ID 31015, one long after the ID.
        /// </summary>
        public bool NOTI_PvP_StunOff(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31015;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31015);
        }

        /// <summary>
        /// ID 31016 carries only hero_index, byte-for-byte like NOTI_PvP_StunOff apart from the ID.
        /// </summary>
        public bool NOTI_PvP_KnockDownOff(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31016;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31016);
        }
        /// <summary>
        /// Multi-host form of ID 31016.
        /// </summary>
        public bool NOTI_PvP_KnockDownOff(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31016;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31016);
        }

        /// <summary>
        /// ID 31017 writes hero_index (long), then hp and current_hp as ints, in that order. The
        /// two ints share a type, so the receiver tells them apart only by position.
        /// </summary>
        public bool NOTI_PvP_HPRegen(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int hp, int current_hp)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31017;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, hp);
            Nettention.Proud.Marshaler.Write(__msg, current_hp);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31017);
        }
        /// <summary>
        /// Multi-host form of ID 31017, with hp before current_hp.
        /// </summary>
        public bool NOTI_PvP_HPRegen(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, int hp, int current_hp)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31017;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, hp);
            Nettention.Proud.Marshaler.Write(__msg, current_hp);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31017);
        }

        /// <summary>
        /// ID 31018 has the same long-int-int shape as ID 31017, with the long named index here and
        /// the ints sp and current_sp. Only the RmiID separates the two messages on the wire.
        /// </summary>
        public bool NOTI_PvP_SPRegen(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long index, int sp, int current_sp)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31018;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, sp);
            Nettention.Proud.Marshaler.Write(__msg, current_sp);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31018);
        }
        /// <summary>
        /// Multi-host form of ID 31018.
        /// </summary>
        public bool NOTI_PvP_SPRegen(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long index, int sp, int current_sp)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31018;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, sp);
            Nettention.Proud.Marshaler.Write(__msg, current_sp);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31018);
        }

        /// <summary>
        /// ID 31019 writes hero_index (long) and state (int) through the ProudNet marshaler, then
        /// position and rotation through MyMarshaler.
        /// </summary>
        public bool NOTI_PvP_StateChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int state, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31019;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, state);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31019);
        }
        /// <summary>
        /// Multi-host form of ID 31019, with the two scalars first and the two vectors after.
        /// </summary>
        public bool NOTI_PvP_StateChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, int state, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31019;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, state);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31019);
        }

        /// <summary>
        /// ID 31020 carries two longs: hero_index first, then attacker_hero_index. Because both are
        /// longs, swapping the writes would exchange the two heroes with no change in size.
        /// </summary>
        public bool NOTI_PvP_Dead(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, long attacker_hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31020;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, attacker_hero_index);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31020);
        }
        /// <summary>
        /// Multi-host form of ID 31020, keeping hero_index before attacker_hero_index.
        /// </summary>
        public bool NOTI_PvP_Dead(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, long attacker_hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31020;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, attacker_hero_index);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31020);
        }

        /// <summary>
        /// ID 31021 writes hero_index (long), then point and point_total as ints. point always
        /// precedes point_total.
        /// </summary>
        public bool NOTI_PvP3_BattlePoint(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, int point, int point_total)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31021;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, point);
            Nettention.Proud.Marshaler.Write(__msg, point_total);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31021);
        }
        /// <summary>
        /// Multi-host form of ID 31021.
        /// </summary>
        public bool NOTI_PvP3_BattlePoint(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, int point, int point_total)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31021;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.Marshaler.Write(__msg, point);
            Nettention.Proud.Marshaler.Write(__msg, point_total);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31021);
        }

        /// <summary>
        /// ID 31022 writes hero_index, position and rotation, then hp and sp as ints. The vectors
        /// sit between the long and the two ints.
        /// </summary>
        public bool NOTI_PvP3_Revival(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int hp, int sp)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31022;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            Nettention.Proud.Marshaler.Write(__msg, hp);
            Nettention.Proud.Marshaler.Write(__msg, sp);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31022);
        }
        /// <summary>
        /// Multi-host form of ID 31022 with the same five-field order.
        /// </summary>
        public bool NOTI_PvP3_Revival(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, int hp, int sp)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31022;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            QuavaRen.MyMarshaler.Write(__msg, position);
            QuavaRen.MyMarshaler.Write(__msg, rotation);
            Nettention.Proud.Marshaler.Write(__msg, hp);
            Nettention.Proud.Marshaler.Write(__msg, sp);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31022);
        }

        /// <summary>
        /// ID 31023 writes win as a bool and result_close_time as a uint, both through the ProudNet
        /// marshaler. The time is unsigned, so the receiver has to read it as an unsigned value to
        /// get the same number back.
        /// </summary>
        public bool NOTI_PvP1_RewardResult_F(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool win, uint result_close_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31023;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, win);
            Nettention.Proud.Marshaler.Write(__msg, result_close_time);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31023);
        }
        /// <summary>
        /// Multi-host form of ID 31023.
        /// </summary>
        public bool NOTI_PvP1_RewardResult_F(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool win, uint result_close_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31023;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, win);
            Nettention.Proud.Marshaler.Write(__msg, result_close_time);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31023);
        }

        /// <summary>
        /// ID 31024 writes a CPvpResultPlayer through MyMarshaler, then result_close_time as a
        /// uint. Its layout matches ID 31025 exactly, so only the ID separates them.
        /// </summary>
        public bool NOTI_PvP1_RewardResult_I(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31024;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, result_close_time);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31024);
        }
        /// <summary>
        /// Multi-host form of ID 31024.
        /// </summary>
        public bool NOTI_PvP1_RewardResult_I(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31024;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, result_close_time);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31024);
        }

        /// <summary>
        /// ID 31025 has the same CPvpResultPlayer-plus-uint layout as NOTI_PvP1_RewardResult_I and
        /// differs only in its RmiID.
        /// </summary>
        public bool NOTI_PvP3_RewardResult_T(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31025;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, result_close_time);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31025);
        }
        /// <summary>
        /// Multi-host form of ID 31025.
        /// </summary>
        public bool NOTI_PvP3_RewardResult_T(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CPvpResultPlayer result, uint result_close_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31025;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, result_close_time);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31025);
        }

        /// <summary>
        /// ID 31026 carries a single PvP1_MatchingStartResult through MyMarshaler.
        /// </summary>
        public bool RES_PvP1_MatchingStart(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingStartResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31026;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31026);
        }
        /// <summary>
        /// Multi-host form of ID 31026.
        /// </summary>
        public bool RES_PvP1_MatchingStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingStartResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31026;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31026);
        }

        /// <summary>
        /// ID 31027 carries a single PvP1_MatchingCancelResult through MyMarshaler.
        /// </summary>
        public bool RES_PvP1_MatchingCancel(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingCancelResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31027;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31027);
        }
        /// <summary>
        /// Multi-host form of ID 31027.
        /// </summary>
        public bool RES_PvP1_MatchingCancel(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingCancelResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31027;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31027);
        }

        /// <summary>
        /// ID 31028 writes six fields: result, type (int), pvp_addr, pvp_room_id (int), faction
        /// (int) and opponent_info. pvp_addr is a NamedAddrPort and goes through the ProudNet
        /// marshaler. The game-defined result and opponent_info go through MyMarshaler. All fields
        /// are written whatever result holds.
        /// </summary>
        public bool RES_PvP1_MatchingResult(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingResult result, int type, Nettention.Proud.NamedAddrPort pvp_addr, int pvp_room_id, int faction, QuavaRen.CPvP_OpponentInfo opponent_info)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31028;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, type);
            // The address is written with the ProudNet marshaler because NamedAddrPort is a
            // library type, and the receiver has to read it the same way.
            Nettention.Proud.Marshaler.Write(__msg, pvp_addr);
            Nettention.Proud.Marshaler.Write(__msg, pvp_room_id);
            Nettention.Proud.Marshaler.Write(__msg, faction);
            QuavaRen.MyMarshaler.Write(__msg, opponent_info);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31028);
        }
        /// <summary>
        /// Multi-host form of ID 31028, with the same six-field sequence.
        /// </summary>
        public bool RES_PvP1_MatchingResult(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_MatchingResult result, int type, Nettention.Proud.NamedAddrPort pvp_addr, int pvp_room_id, int faction, QuavaRen.CPvP_OpponentInfo opponent_info)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31028;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, pvp_addr);
            Nettention.Proud.Marshaler.Write(__msg, pvp_room_id);
            Nettention.Proud.Marshaler.Write(__msg, faction);
            QuavaRen.MyMarshaler.Write(__msg, opponent_info);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31028);
        }

        /// <summary>
        /// ID 31029 writes result and the PvpPlayType type through MyMarshaler, then win_straight
        /// and cur_cash as ints. The enum type goes through MyMarshaler even though the two ints
        /// after it do not.
        /// </summary>
        public bool RES_PvP_KeepWinningStreak(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.KeepWinningStreakResult result, QuavaRen.PvpPlayType type, int win_straight, int cur_cash)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31029;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, win_straight);
            Nettention.Proud.Marshaler.Write(__msg, cur_cash);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31029);
        }
        /// <summary>
        /// Multi-host form of ID 31029.
        /// </summary>
        public bool RES_PvP_KeepWinningStreak(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.KeepWinningStreakResult result, QuavaRen.PvpPlayType type, int win_straight, int cur_cash)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31029;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, win_straight);
            Nettention.Proud.Marshaler.Write(__msg, cur_cash);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31029);
        }

        /// <summary>
        /// ID 31030 carries a single PvP1_PlayAgainRequestResult through MyMarshaler.
        /// </summary>
        public bool RES_PvP1_PlayAgainRequest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31030;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31030);
        }
        /// <summary>
        /// Multi-host form of ID 31030.
        /// </summary>
        public bool RES_PvP1_PlayAgainRequest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31030;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31030);
        }

        /// <summary>
        /// ID 31031 has no arguments beyond addressing. The message body is the RmiID alone, so the
        /// receiver has only the ID to act on.
        /// </summary>
        public bool NOTI_PvP1_PlayAgainRequest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31031;
            // With nothing written after the ID, this write is the whole payload.
            __msg.Write(__rmiID);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31031);
        }
        /// <summary>
        /// Multi-host form of ID 31031, again with an ID-only body.
        /// </summary>
        public bool NOTI_PvP1_PlayAgainRequest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31031;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31031);
        }

        /// <summary>
        /// ID 31032 carries a single PvP1_PlayAgainRequestCancelResult through MyMarshaler.
        /// </summary>
        public bool RES_PvP1_PlayAgainRequestCancel(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestCancelResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31032;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31032);
        }
        /// <summary>
        /// Multi-host form of ID 31032.
        /// </summary>
        public bool RES_PvP1_PlayAgainRequestCancel(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestCancelResult result)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31032;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31032);
        }

        /// <summary>
        /// ID 31033 is another ID-only message, like ID 31031; the two differ only in the ID value.
        /// </summary>
        public bool NOTI_PvP1_PlayAgainRequestCancel(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31033;
            __msg.Write(__rmiID);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31033);
        }
        /// <summary>
        /// Multi-host form of ID 31033.
        /// </summary>
        public bool NOTI_PvP1_PlayAgainRequestCancel(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31033;
            __msg.Write(__rmiID);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31033);
        }

        /// <summary>
        /// ID 31034 carries one bool, yes, through the ProudNet marshaler.
        /// </summary>
        public bool NOTI_PVP1_PlayAgainResponse(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool yes)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31034;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, yes);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31034);
        }
        /// <summary>
        /// Multi-host form of ID 31034.
        /// </summary>
        public bool NOTI_PVP1_PlayAgainResponse(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool yes)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31034;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, yes);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31034);
        }

        /// <summary>
        /// ID 31035 writes my_hero then opponent, both through MyMarshaler. They are different
        /// types, but the order still has to match the reader.
        /// </summary>
        public bool NOTI_PvP1_Restart(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CMyBattleHeroInfo my_hero, QuavaRen.CPvP_OpponentInfo opponent)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31035;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, my_hero);
            QuavaRen.MyMarshaler.Write(__msg, opponent);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31035);
        }
        /// <summary>
        /// Multi-host form of ID 31035.
        /// </summary>
        public bool NOTI_PvP1_Restart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CMyBattleHeroInfo my_hero, QuavaRen.CPvP_OpponentInfo opponent)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31035;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, my_hero);
            QuavaRen.MyMarshaler.Write(__msg, opponent);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31035);
        }

        /// <summary>
        /// ID 31036 writes the ReqTownServer result through MyMarshaler, then town_addr as a
        /// NamedAddrPort through the ProudNet marshaler. The address is written even when result is
        /// not a success value.
        /// </summary>
        public bool RES_PvP_TownServerAddress(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort town_addr)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31036;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, town_addr);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31036);
        }
        /// <summary>
        /// Multi-host form of ID 31036.
        /// </summary>
        public bool RES_PvP_TownServerAddress(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort town_addr)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31036;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, town_addr);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31036);
        }

        /// <summary>
        /// ID 31037 writes result, then account_index (long) and target_server_mode (int) through
        /// the ProudNet marshaler.
        /// </summary>
        public bool RES_PvP_Move_Server(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long account_index, int target_server_mode)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31037;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, account_index);
            Nettention.Proud.Marshaler.Write(__msg, target_server_mode);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31037);
        }
        /// <summary>
        /// Multi-host form of ID 31037.
        /// </summary>
        public bool RES_PvP_Move_Server(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long account_index, int target_server_mode)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31037;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            Nettention.Proud.Marshaler.Write(__msg, account_index);
            Nettention.Proud.Marshaler.Write(__msg, target_server_mode);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31037);
        }

        /// <summary>
        /// ID 31038 is the largest message, with eleven fields. Unlike most messages here,
        /// account_index and credential (both longs) come before result. Then follow hero, type,
        /// my_room_id and remain_time (uint), the team_a and team_b lists, bullets and
        /// ranking_info. Any field added or moved has to be mirrored on the reading side, or every
        /// field after it is misread.
        /// </summary>
        public bool RES_PvP_ReconnectUser(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, int type, int my_room_id, uint remain_time, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_a, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_b, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoBullets> bullets, QuavaRen.CPvPRankingInfo ranking_info)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31038;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, account_index);
            Nettention.Proud.Marshaler.Write(__msg, credential);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, hero);
            Nettention.Proud.Marshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, my_room_id);
            Nettention.Proud.Marshaler.Write(__msg, remain_time);
            // team_a and team_b share the list type CPvP_ReconnInfoHeroes, so only their order
            // separates them. bullets, a different list type, comes after both.
            QuavaRen.MyMarshaler.Write(__msg, team_a);
            QuavaRen.MyMarshaler.Write(__msg, team_b);
            QuavaRen.MyMarshaler.Write(__msg, bullets);
            QuavaRen.MyMarshaler.Write(__msg, ranking_info);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31038);
        }
        /// <summary>
        /// Multi-host form of ID 31038. It writes the same eleven fields in the same order,
        /// starting with the two longs.
        /// </summary>
        public bool RES_PvP_ReconnectUser(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long account_index, long credential, QuavaRen.ReconnectResult result, QuavaRen.CMyBattleHeroInfo hero, int type, int my_room_id, uint remain_time, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_a, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoHeroes> team_b, System.Collections.Generic.List<QuavaRen.CPvP_ReconnInfoBullets> bullets, QuavaRen.CPvPRankingInfo ranking_info)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31038;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, account_index);
            Nettention.Proud.Marshaler.Write(__msg, credential);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, hero);
            Nettention.Proud.Marshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, my_room_id);
            Nettention.Proud.Marshaler.Write(__msg, remain_time);
            QuavaRen.MyMarshaler.Write(__msg, team_a);
            QuavaRen.MyMarshaler.Write(__msg, team_b);
            QuavaRen.MyMarshaler.Write(__msg, bullets);
            QuavaRen.MyMarshaler.Write(__msg, ranking_info);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31038);
        }

        /// <summary>
        /// ID 31039 writes result and type through MyMarshaler, then resultRubby as an int through
        /// the ProudNet marshaler.
        /// </summary>
        public bool RES_PvP_Enter_withRubby(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.Pvp_EnterWithRubbyResult result, QuavaRen.PvpPlayType type, int resultRubby)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31039;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, resultRubby);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31039);
        }
        /// <summary>
        /// Multi-host form of ID 31039.
        /// </summary>
        public bool RES_PvP_Enter_withRubby(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.Pvp_EnterWithRubbyResult result, QuavaRen.PvpPlayType type, int resultRubby)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31039;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, resultRubby);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31039);
        }

        /// <summary>
        /// ID 31040 carries one CSignboard, signboardData, through MyMarshaler.
        /// </summary>
        public bool NOTI_Signboard(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31040;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, signboardData);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31040);
        }
        /// <summary>
        /// Multi-host form of ID 31040.
        /// </summary>
        public bool NOTI_Signboard(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31040;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, signboardData);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31040);
        }

        /// <summary>
        /// ID 31041 carries play_expire_time as a uint through the ProudNet marshaler.
        /// </summary>
        public bool NOTI_PlayTimeSync(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint play_expire_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31041;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, play_expire_time);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31041);
        }
        /// <summary>
        /// Multi-host form of ID 31041.
        /// </summary>
        public bool NOTI_PlayTimeSync(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint play_expire_time)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31041;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, play_expire_time);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31041);
        }

        /// <summary>
        /// ID 31042 writes accountIndex (long) first, then result, then shopArray through
        /// MyMarshaler. The account index leads, as in RES_BuyShopItem and RES_OtherHeroBlockList.
        /// </summary>
        public bool RES_GetShopInfoList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31042;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopArray);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31042);
        }
        /// <summary>
        /// Multi-host form of ID 31042.
        /// </summary>
        public bool RES_GetShopInfoList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.ShopInfoListResult result, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31042;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopArray);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31042);
        }

        /// <summary>
        /// ID 31043 writes accountIndex and heroIndex as longs, then result and shopbuyInfo through
        /// MyMarshaler. The two longs are told apart only by position.
        /// </summary>
        public bool RES_BuyShopItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31043;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopbuyInfo);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31043);
        }
        /// <summary>
        /// Multi-host form of ID 31043.
        /// </summary>
        public bool RES_BuyShopItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.ShopBuyResult result, QuavaRen.CShopBuyInfo shopbuyInfo)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31043;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, shopbuyInfo);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31043);
        }

        /// <summary>
        /// ID 31044 carries only shopArray, with no result field, unlike RES_GetShopInfoList, which
        /// shares the CShopInfo list type but prefixes it with accountIndex and result.
        /// </summary>
        public bool RES_GetShopInfoByBilling(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31044;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, shopArray);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31044);
        }
        /// <summary>
        /// Multi-host form of ID 31044.
        /// </summary>
        public bool RES_GetShopInfoByBilling(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CShopInfo> shopArray)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31044;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, shopArray);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31044);
        }

        /// <summary>
        /// ID 31045 writes send_hero_index (long), send_hero_name (string) and waiting_room_index
        /// (int), all through the ProudNet marshaler. The string sits in the middle, so its encoded
        /// length decides where the int begins.
        /// </summary>
        public bool NOTI_PvP3_WaitingRoomInvite(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31045;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, send_hero_index);
            Nettention.Proud.Marshaler.Write(__msg, send_hero_name);
            Nettention.Proud.Marshaler.Write(__msg, waiting_room_index);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31045);
        }
        /// <summary>
        /// Multi-host form of ID 31045.
        /// </summary>
        public bool NOTI_PvP3_WaitingRoomInvite(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31045;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, send_hero_index);
            Nettention.Proud.Marshaler.Write(__msg, send_hero_name);
            Nettention.Proud.Marshaler.Write(__msg, waiting_room_index);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31045);
        }

        /// <summary>
        /// ID 31046 writes three ints in order: chargePoint, curPoint, chargeTick. They share a
        /// type, so position alone gives each its meaning.
        /// </summary>
        public bool NOTI_ChargeActionPoint(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31046;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, chargePoint);
            Nettention.Proud.Marshaler.Write(__msg, curPoint);
            Nettention.Proud.Marshaler.Write(__msg, chargeTick);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31046);
        }
        /// <summary>
        /// Multi-host form of ID 31046.
        /// </summary>
        public bool NOTI_ChargeActionPoint(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31046;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, chargePoint);
            Nettention.Proud.Marshaler.Write(__msg, curPoint);
            Nettention.Proud.Marshaler.Write(__msg, chargeTick);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31046);
        }

        /// <summary>
        /// ID 31047 writes count and remain_sec as ints, count first.
        /// </summary>
        public bool NOTI_PvP_Tickets(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31047;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, count);
            Nettention.Proud.Marshaler.Write(__msg, remain_sec);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31047);
        }
        /// <summary>
        /// Multi-host form of ID 31047.
        /// </summary>
        public bool NOTI_PvP_Tickets(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int count, int remain_sec)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31047;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, count);
            Nettention.Proud.Marshaler.Write(__msg, remain_sec);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31047);
        }

        /// <summary>
        /// ID 31048 writes heroIndex as a CHeroIndex and chat_type as a ChatType through
        /// MyMarshaler, then text as a string through the ProudNet marshaler.
        /// </summary>
        public bool RES_ChatAll(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31048;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, chat_type);
            Nettention.Proud.Marshaler.Write(__msg, text);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31048);
        }
        /// <summary>
        /// Multi-host form of ID 31048. One message is built and sent to all remotes, so every
        /// recipient gets the same bytes.
        /// </summary>
        public bool RES_ChatAll(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31048;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, chat_type);
            Nettention.Proud.Marshaler.Write(__msg, text);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31048);
        }

        /// <summary>
        /// ID 31049 writes result and info through MyMarshaler, then msg as a string through the
        /// ProudNet marshaler. The parameter msg is the text; __msg is the outgoing Message.
        /// </summary>
        public bool RES_Wisper(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31049;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, info);
            Nettention.Proud.Marshaler.Write(__msg, msg);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31049);
        }
        /// <summary>
        /// Multi-host form of ID 31049.
        /// </summary>
        public bool RES_Wisper(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.WisperResult result, QuavaRen.ChatInfo info, string msg)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31049;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, info);
            Nettention.Proud.Marshaler.Write(__msg, msg);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31049);
        }

        /// <summary>
        /// ID 31050 has the layout of RES_Wisper without the leading result: info, then msg.
        /// </summary>
        public bool NOTI_Wisper(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31050;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, info);
            Nettention.Proud.Marshaler.Write(__msg, msg);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31050);
        }
        /// <summary>
        /// Multi-host form of ID 31050.
        /// </summary>
        public bool NOTI_Wisper(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ChatInfo info, string msg)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31050;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, info);
            Nettention.Proud.Marshaler.Write(__msg, msg);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31050);
        }

        /// <summary>
        /// ID 31051 writes type as an eGameObjectType through MyMarshaler. It then writes index
        /// (long), enable (bool) and duration_sec (int) through the ProudNet marshaler.
        /// </summary>
        public bool NOTI_Hide(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31051;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, enable);
            Nettention.Proud.Marshaler.Write(__msg, duration_sec);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31051);
        }
        /// <summary>
        /// Multi-host form of ID 31051.
        /// </summary>
        public bool NOTI_Hide(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, bool enable, int duration_sec)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31051;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            Nettention.Proud.Marshaler.Write(__msg, enable);
            Nettention.Proud.Marshaler.Write(__msg, duration_sec);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31051);
        }

        /// <summary>
        /// ID 31052 carries a single int, point.
        /// </summary>
        public bool NOTI_OverDriveSkillPoint(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int point)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31052;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, point);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31052);
        }
        /// <summary>
        /// Multi-host form of ID 31052.
        /// </summary>
        public bool NOTI_OverDriveSkillPoint(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int point)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31052;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, point);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31052);
        }

        /// <summary>
        /// ID 31053 carries only list, a List of CHitBoxTargetBuff, through MyMarshaler.
        /// </summary>
        public bool NOTI_BuffAdd(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31053;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, list);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31053);
        }
        /// <summary>
        /// Multi-host form of ID 31053.
        /// </summary>
        public bool NOTI_BuffAdd(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CHitBoxTargetBuff> list)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31053;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, list);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31053);
        }
        /// <summary>
        /// ID 31054 writes type through MyMarshaler, index as a long, then hitdata_index as a List
        /// of int.
        /// </summary>
        public bool NOTI_BuffDelete(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, System.Collections.Generic.List<int> hitdata_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31054;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            // The list of ints goes through MyMarshaler rather than the ProudNet marshaler, even
            // though its elements are built-in ints. The reader has to use the matching
            // MyMarshaler read.
            QuavaRen.MyMarshaler.Write(__msg, hitdata_index);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31054);
        }
        /// <summary>
        /// Multi-host form of ID 31054.
        /// </summary>
        public bool NOTI_BuffDelete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.eGameObjectType type, long index, System.Collections.Generic.List<int> hitdata_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31054;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg, type);
            Nettention.Proud.Marshaler.Write(__msg, index);
            QuavaRen.MyMarshaler.Write(__msg, hitdata_index);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31054);
        }

        /// <summary>
        /// ID 31055 writes accountIndex and heroIndex (longs), then result and otherHeroBlockList
        /// through MyMarshaler, then newBlockChange as a trailing int.
        /// </summary>
        public bool RES_OtherHeroBlockList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31055;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, otherHeroBlockList);
            Nettention.Proud.Marshaler.Write(__msg, newBlockChange);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31055);
        }
        /// <summary>
        /// Multi-host form of ID 31055, with the same five fields.
        /// </summary>
        public bool RES_OtherHeroBlockList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, System.Collections.Generic.List<QuavaRen.CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31055;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, accountIndex);
            Nettention.Proud.Marshaler.Write(__msg, heroIndex);
            QuavaRen.MyMarshaler.Write(__msg, result);
            QuavaRen.MyMarshaler.Write(__msg, otherHeroBlockList);
            Nettention.Proud.Marshaler.Write(__msg, newBlockChange);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31055);
        }

        /// <summary>
        /// ID 31056 carries only hero_index, the same one-long layout as IDs 31007, 31015 and
        /// 31016.
        /// </summary>
        public bool NOTI_MoveBlockOff(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31056;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1];
            __remoteArr[0] = remote;
            return this.RmiSend(__remoteArr, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31056);
        }
        /// <summary>
        /// Multi-host form of ID 31056.
        /// </summary>
        public bool NOTI_MoveBlockOff(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long hero_index)
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();

            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)31056;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg, hero_index);
            return this.RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)31056);
        }

        /// <summary>
        /// Reports the RmiIDs this proxy uses by returning Common.RmiIDList instead of building a
        /// list here. That list has to stay in agreement with the ID literals written by the
        /// methods above, 31001 through 31056.
        /// </summary>
        public override Nettention.Proud.RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }
}
