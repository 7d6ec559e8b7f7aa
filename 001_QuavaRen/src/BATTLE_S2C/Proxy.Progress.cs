/*
 * Serializes and sends 17 server-to-client replies and notifications as methods of a ProudNet
 * RmiProxy subclass. Each message has two overloads: one takes a single HostID and wraps it in a
 * one-element array, and the other takes a HostID array. Both overloads of a message write the
 * same fields in the same order. Each call builds a new Message, copies the packet mode from
 * base.core, writes the RmiID first and then each parameter in declaration order, and passes the
 * message to RmiSend with the same RmiID. The IDs run consecutively from 25051 to 25067, and no
 * state is kept between calls.
 */
using QuavaRen;
namespace BATTLE_S2C
{
    public partial class Proxy : Nettention.Proud.RmiProxy
    {
        /// <summary>
        /// Sends RmiID 25051 to one host: heroIndex as an Int64, then the result enum and the
        /// mission list through the game marshaler. The method returns the bool that RmiSend
        /// reports, without checking it first.
        /// </summary>
        public bool RES_MissionList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 heroIndex , QuavaRen.MissionListResult result , QuavaRen.CUserMissionList missionList )            
        {
            // The message is local to this call and is handed to RmiSend at the end, so concurrent
            // calls each build their own buffer.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            // Read from the core on every call rather than cached, so a change to the core's
            // packet mode applies from the next message built.
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            // The ID written into the body here and the ID passed to RmiSend below are the same
            // literal. If one changes, the other must change with it, or the body and the send
            // call will name different messages.
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25051;
            // The ID is the first field in the body, ahead of every parameter, and each method in
            // this file keeps that order.
            __msg.Write(__rmiID);
            // Fields are written one after another, so the order of these Write calls is the
            // message layout: heroIndex (Int64), result, missionList. Reordering or inserting a
            // parameter shifts every later field for the reading side.
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            // Game enums and game types go through QuavaRen.MyMarshaler, while primitives such as
            // Int64, Int32, Boolean and String go through Nettention.Proud.Marshaler. Changing a
            // parameter's type needs a matching overload in the marshaler it is routed to.
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,missionList);

            // The single-target overload wraps remote in a one-element array, so both overloads
            // end in the same RmiSend call.
            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            // The empty string and the repeated RmiID are passed to RmiSend unchanged. Any failure
            // comes back to the caller only through the returned bool.
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25051);            
        }       

        /// <summary>
        /// Multi-target form of 25051. The body is the same, but the caller's array goes to RmiSend
        /// as given, so one serialized message serves every host listed. The array is neither
        /// copied nor checked here, so an empty or null array is passed straight through.
        /// </summary>
        public bool RES_MissionList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 heroIndex , QuavaRen.MissionListResult result , QuavaRen.CUserMissionList missionList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25051;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,missionList);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25051);            
        }       

        /// <summary>
        /// RmiID 25052 layout: heroIndex (Int64), the list of changed CUserMission entries through
        /// the game marshaler, then bChangeMission as a Boolean. The list is handed over as given,
        /// so how a null or empty list is encoded depends on the MyMarshaler List overload.
        /// </summary>
        public bool NOTI_UserMissionChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 heroIndex , System.Collections.Generic.List<QuavaRen.CUserMission> changedMissionList , System.Boolean bChangeMission )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25052;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,changedMissionList);
            // The flag comes after a variable-length list, so it can only be read once the whole
            // list has been consumed.
            Nettention.Proud.Marshaler.Write(__msg,bChangeMission);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25052);            
        }       

        /// <summary>
        /// Multi-target form of 25052, writing heroIndex, the changed list and the flag in the same
        /// order as the single-host overload.
        /// </summary>
        public bool NOTI_UserMissionChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 heroIndex , System.Collections.Generic.List<QuavaRen.CUserMission> changedMissionList , System.Boolean bChangeMission )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25052;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,changedMissionList);
            Nettention.Proud.Marshaler.Write(__msg,bChangeMission);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25052);            
        }       

        /// <summary>
        /// RmiID 25053 layout: heroIndex (Int64), result, missionID (Int32), then the reward list.
        /// missionID is a primitive and goes through the Proud marshaler even though it sits
        /// between two game-typed fields, so the marshaler is chosen per parameter, not per
        /// message.
        /// </summary>
        public bool RES_RewardMission(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 heroIndex , QuavaRen.MissionRewardResult result , System.Int32 missionID , QuavaRen.CRewardList rewardList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25053;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,missionID);
            QuavaRen.MyMarshaler.Write(__msg,rewardList);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25053);            
        }       

        /// <summary>
        /// Multi-target form of 25053. Any change to the field order must be made in both
        /// overloads, since each one spells out its own Write sequence.
        /// </summary>
        public bool RES_RewardMission(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 heroIndex , QuavaRen.MissionRewardResult result , System.Int32 missionID , QuavaRen.CRewardList rewardList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25053;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,missionID);
            QuavaRen.MyMarshaler.Write(__msg,rewardList);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25053);            
        }       

        /// <summary>
        /// RmiID 25054 carries the largest payload here: the result enum first, then heroIndex, the
        /// hero info and three lists (chapter rewards, changed quests, probability events). Unlike
        /// 25051 to 25053, result comes before heroIndex, so copying the write order from a
        /// neighbouring method would misalign the fields.
        /// </summary>
        public bool RES_ResultSingleChapter_atOnce(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.ChapterAtOnceResult result , System.Int64 heroIndex , QuavaRen.CBattleHeroInfo hero , System.Collections.Generic.List<QuavaRen.CRewardChapter> reward , System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList , System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25054;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,hero);
            // The three lists are written one after another, so eventlist can only be located
            // after reward and changedQuestList have been read in full. Their order must stay
            // fixed.
            QuavaRen.MyMarshaler.Write(__msg,reward);
            QuavaRen.MyMarshaler.Write(__msg,changedQuestList);
            QuavaRen.MyMarshaler.Write(__msg,eventlist);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25054);            
        }       

        /// <summary>
        /// Multi-target form of 25054 with the same six-field layout, starting with result rather
        /// than heroIndex.
        /// </summary>
        public bool RES_ResultSingleChapter_atOnce(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.ChapterAtOnceResult result , System.Int64 heroIndex , QuavaRen.CBattleHeroInfo hero , System.Collections.Generic.List<QuavaRen.CRewardChapter> reward , System.Collections.Generic.List<QuavaRen.CUserQuest> changedQuestList , System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25054;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,hero);
            QuavaRen.MyMarshaler.Write(__msg,reward);
            QuavaRen.MyMarshaler.Write(__msg,changedQuestList);
            QuavaRen.MyMarshaler.Write(__msg,eventlist);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25054);            
        }       

        /// <summary>
        /// RmiID 25055 writes accountIndex and heroIndex, in that order, as two Int64 fields ahead
        /// of the result and the hero info. Because both are Int64, swapping the two arguments at a
        /// call site compiles and sends without error, but with the indices exchanged.
        /// </summary>
        public bool RES_JobReset(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.JobResetResult result , QuavaRen.CBattleHeroInfo heroinfo )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25055;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,heroinfo);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25055);            
        }       

        /// <summary>
        /// Multi-target form of 25055. The same accountIndex-before-heroIndex order applies.
        /// </summary>
        public bool RES_JobReset(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.JobResetResult result , QuavaRen.CBattleHeroInfo heroinfo )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25055;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,heroinfo);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25055);            
        }       

        /// <summary>
        /// RmiID 25056 has the same shape as 25055 (accountIndex, heroIndex, result, then one game
        /// object) but carries a JobChangeResult and a CJobChange instead. The shared prefix does
        /// not make the two messages interchangeable, since the ID written first differs.
        /// </summary>
        public bool RES_JobChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.JobChangeResult result , QuavaRen.CJobChange jobchange )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25056;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,jobchange);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25056);            
        }       

        /// <summary>
        /// Multi-target form of 25056, identical in body to the single-host overload.
        /// </summary>
        public bool RES_JobChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.JobChangeResult result , QuavaRen.CJobChange jobchange )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25056;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,jobchange);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25056);            
        }       

        /// <summary>
        /// RmiID 25057 is keyed by accountIndex alone, with no heroIndex. It writes the bind result
        /// and the bind state as two game enums in a row, then id as a String through the Proud
        /// marshaler.
        /// </summary>
        public bool RES_SdkConnect(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , QuavaRen.PlatformBindResult result , QuavaRen.PlatformBindState type , System.String id )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25057;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            // result and type are adjacent enums of different types, so their order here defines
            // which one the reading side sees first.
            QuavaRen.MyMarshaler.Write(__msg,type);
            // id is the only String field in this file. How a null or empty id is encoded is
            // decided by the Proud marshaler's String overload.
            Nettention.Proud.Marshaler.Write(__msg,id);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25057);            
        }       

        /// <summary>
        /// Multi-target form of 25057, with the same account-only key and the same enum, enum,
        /// String sequence.
        /// </summary>
        public bool RES_SdkConnect(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , QuavaRen.PlatformBindResult result , QuavaRen.PlatformBindState type , System.String id )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25057;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,type);
            Nettention.Proud.Marshaler.Write(__msg,id);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25057);            
        }       

        /// <summary>
        /// RmiID 25058 carries a single field, the mission list, with no account or hero index. The
        /// body is just the ID followed by the list.
        /// </summary>
        public bool NOTI_GameMissionChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.CUserMissionList missionList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25058;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,missionList);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25058);            
        }       

        /// <summary>
        /// Multi-target form of 25058. With one field there is no ordering to keep beyond the
        /// ID-first rule.
        /// </summary>
        public bool NOTI_GameMissionChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.CUserMissionList missionList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25058;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,missionList);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25058);            
        }       

        /// <summary>
        /// RmiID 25059 layout: result first, then heroIndex (Int64) and cash (Int32). cash is a
        /// 32-bit field, so a caller holding a wider value must narrow it before calling. For
        /// example, 3,000,000,000 does not fit, because the limit is 2,147,483,647.
        /// </summary>
        public bool RES_Revival(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.RevivalResult result , System.Int64 heroIndex , System.Int32 cash )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25059;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,cash);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25059);            
        }       

        /// <summary>
        /// Multi-target form of 25059, with result written ahead of heroIndex as in the single-host
        /// overload.
        /// </summary>
        public bool RES_Revival(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.RevivalResult result , System.Int64 heroIndex , System.Int32 cash )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25059;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            Nettention.Proud.Marshaler.Write(__msg,cash);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25059);            
        }       

        /// <summary>
        /// RmiID 25060 writes accountIndex and credential back to back as Int64 values. It follows
        /// them with result, a CMyBattleHeroInfo (not the CBattleHeroInfo used by 25054 and 25055)
        /// and the bRequestEnterRoom flag last.
        /// </summary>
        public bool RES_Reconnect_User(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 credential , QuavaRen.ReconnectResult result , QuavaRen.CMyBattleHeroInfo hero , System.Boolean bRequestEnterRoom )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25060;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            // credential sits directly after accountIndex with the same Int64 type, so exchanging
            // the two arguments would still compile.
            Nettention.Proud.Marshaler.Write(__msg,credential);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,hero);
            Nettention.Proud.Marshaler.Write(__msg,bRequestEnterRoom);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25060);            
        }       

        /// <summary>
        /// Multi-target form of 25060. The flag stays the last field, after the variable-size hero
        /// object.
        /// </summary>
        public bool RES_Reconnect_User(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 credential , QuavaRen.ReconnectResult result , QuavaRen.CMyBattleHeroInfo hero , System.Boolean bRequestEnterRoom )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25060;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,credential);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,hero);
            Nettention.Proud.Marshaler.Write(__msg,bRequestEnterRoom);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25060);            
        }       

        /// <summary>
        /// RmiID 25061 writes six fields: accountIndex, heroIndex, result, the challenge list, then
        /// two Int32 values, freeChallengeCount and checkMaxHP.
        /// </summary>
        public bool RES_ChallengeList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.ChallengeListResult result , System.Collections.Generic.List<QuavaRen.CUserChallenge> userChallengeList , System.Int32 freeChallengeCount , System.Int32 checkMaxHP )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25061;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,userChallengeList);
            // Both Int32 values follow the list, so they are read only after the list is consumed.
            // They share a type, so swapping them at a call site compiles silently.
            Nettention.Proud.Marshaler.Write(__msg,freeChallengeCount);
            Nettention.Proud.Marshaler.Write(__msg,checkMaxHP);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25061);            
        }       

        /// <summary>
        /// Multi-target form of 25061. It repeats the six-field order, with the two Int32 values
        /// last.
        /// </summary>
        public bool RES_ChallengeList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.ChallengeListResult result , System.Collections.Generic.List<QuavaRen.CUserChallenge> userChallengeList , System.Int32 freeChallengeCount , System.Int32 checkMaxHP )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25061;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,userChallengeList);
            Nettention.Proud.Marshaler.Write(__msg,freeChallengeCount);
            Nettention.Proud.Marshaler.Write(__msg,checkMaxHP);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25061);            
        }       

        /// <summary>
        /// RmiID 25062 uses the accountIndex, heroIndex, result prefix seen in 25055, then writes a
        /// single CUserChallenge and a list of CItemInfo.
        /// </summary>
        public bool RES_ChallengeStageStart(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.ChallengeStageStartResult result , QuavaRen.CUserChallenge challenge , System.Collections.Generic.List<QuavaRen.CItemInfo> useItemInfo )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25062;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,challenge);
            QuavaRen.MyMarshaler.Write(__msg,useItemInfo);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25062);            
        }       

        /// <summary>
        /// Multi-target form of 25062, with the single challenge object written before the item
        /// list.
        /// </summary>
        public bool RES_ChallengeStageStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.ChallengeStageStartResult result , QuavaRen.CUserChallenge challenge , System.Collections.Generic.List<QuavaRen.CItemInfo> useItemInfo )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25062;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,challenge);
            QuavaRen.MyMarshaler.Write(__msg,useItemInfo);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25062);            
        }       

        /// <summary>
        /// RmiID 25063 keeps the same prefix and challenge object as 25062 but ends with a
        /// CRewardList, the same type that 25053 sends.
        /// </summary>
        public bool RES_ChallengeStageEnd(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.ChallengeStageEndResult result , QuavaRen.CUserChallenge challenge , QuavaRen.CRewardList rewardList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25063;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,challenge);
            QuavaRen.MyMarshaler.Write(__msg,rewardList);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25063);            
        }       

        /// <summary>
        /// Multi-target form of 25063, identical in field order to the single-host overload.
        /// </summary>
        public bool RES_ChallengeStageEnd(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.ChallengeStageEndResult result , QuavaRen.CUserChallenge challenge , QuavaRen.CRewardList rewardList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25063;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,challenge);
            QuavaRen.MyMarshaler.Write(__msg,rewardList);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25063);            
        }       

        /// <summary>
        /// RmiID 25064 and RmiID 25065 below have the same layout (accountIndex, heroIndex, a
        /// result enum, a CUserAttendanceStamp) and differ only in the result enum type and the ID.
        /// Calling the wrong one changes only the ID the message carries.
        /// </summary>
        public bool RES_AttendanceEventStampCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.AttendanceEventStampCheckResult result , QuavaRen.CUserAttendanceStamp attendanceStamp )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25064;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,attendanceStamp);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25064);            
        }       

        /// <summary>
        /// Multi-target form of 25064.
        /// </summary>
        public bool RES_AttendanceEventStampCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.AttendanceEventStampCheckResult result , QuavaRen.CUserAttendanceStamp attendanceStamp )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25064;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,attendanceStamp);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25064);            
        }       

        /// <summary>
        /// RmiID 25065 mirrors 25064 field for field, except that it uses
        /// AttendanceStampCheckResult. A change to the stamp layout likely needs to be made in all
        /// four attendance overloads.
        /// </summary>
        public bool RES_AttendanceStampCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.AttendanceStampCheckResult result , QuavaRen.CUserAttendanceStamp attendanceStamp )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25065;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,attendanceStamp);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25065);            
        }       

        /// <summary>
        /// Multi-target form of 25065.
        /// </summary>
        public bool RES_AttendanceStampCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int64 accountIndex , System.Int64 heroIndex , QuavaRen.AttendanceStampCheckResult result , QuavaRen.CUserAttendanceStamp attendanceStamp )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25065;
            __msg.Write(__rmiID);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            QuavaRen.MyMarshaler.Write(__msg,result);
            QuavaRen.MyMarshaler.Write(__msg,attendanceStamp);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25065);            
        }       

        /// <summary>
        /// RmiID 25066 layout: result, accountIndex (Int64), targetServerMode (Int32).
        /// targetServerMode is a plain Int32 rather than an enum, so any integer the caller passes
        /// is written as given, with no range check here.
        /// </summary>
        public bool RES_Move_Server(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.ReqMoveServerResult result , System.Int64 accountIndex , System.Int32 targetServerMode )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25066;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,targetServerMode);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25066);            
        }       

        /// <summary>
        /// Multi-target form of 25066, with result written first as in the single-host overload.
        /// </summary>
        public bool RES_Move_Server(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.ReqMoveServerResult result , System.Int64 accountIndex , System.Int32 targetServerMode )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25066;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,result);
            Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            Nettention.Proud.Marshaler.Write(__msg,targetServerMode);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25066);            
        }       

        /// <summary>
        /// RmiID 25067 is the highest ID in this file. Like 25058, it carries a single list field
        /// (CHeroSkillInfo entries) and no account or hero index.
        /// </summary>
        public bool NOTI_ActiveSkillChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CHeroSkillInfo> skillList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25067;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,skillList);

            Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
            __sendTo[0] = remote;
            return RmiSend(__sendTo,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25067);            
        }       

        /// <summary>
        /// Multi-target form of 25067. The skill list is serialized once and the same message is
        /// passed to RmiSend for every host in remotes.
        /// </summary>
        public bool NOTI_ActiveSkillChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CHeroSkillInfo> skillList )            
        {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25067;
            __msg.Write(__rmiID);
            QuavaRen.MyMarshaler.Write(__msg,skillList);

            return RmiSend(remotes,rmiContext,__msg,string.Empty,(Nettention.Proud.RmiID)25067);            
        }       
    }
}
