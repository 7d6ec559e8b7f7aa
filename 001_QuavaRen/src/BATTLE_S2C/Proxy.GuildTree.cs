/*
 * Serializes guild, emblem-auction and guild-tree replies and notifications into Nettention.Proud
 * messages and passes them to RmiSend for delivery to one or more hosts. Every method follows the
 * same path: it creates a fresh Message, copies the packet mode from core, writes a numeric RMI
 * ID, appends its arguments in declaration order through QuavaRen.MyMarshaler or
 * Nettention.Proud.Marshaler, and then calls RmiSend with that same ID. Every RMI except
 * RES_GuildDenyJoin also has a single-host overload that wraps its HostID in a one-element array,
 * so both overloads produce identical payloads. The methods keep no state of their own, and the
 * only shared input they read is the packet mode held by core.
 */
namespace BATTLE_S2C
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <signature>System.Boolean RES_GuildDenyJoin(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildDenyJoinResult)</signature>
		public bool RES_GuildDenyJoin(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildDenyJoinResult result)
		{
			// Each call starts from an empty Message, so the RMI ID written below is the first
			// value in the payload and nothing from an earlier send comes before it.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The mode is read from core on every call rather than stored here, so a change to
			// core's setting applies from the next message built in this class onward.
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// The ID leads the payload, ahead of every argument. The same literal is passed to
			// RmiSend again at the end of the method, so both occurrences have to change together.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25211;
			__msg.Write(__uniqueID);
			// This RMI carries only one argument. It is written by MyMarshaler because its type is
			// a QuavaRen type.
			QuavaRen.MyMarshaler.Write(__msg, result);
			// The caller's remotes array is passed straight through, so whatever hosts it lists,
			// one or many, become the targets. RmiSend's bool is returned unchanged and is the
			// only outcome the caller gets back.
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25211);
		}
		/// <signature>System.Boolean RES_GuildChangeAutoJoin(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildChangeAutoJoinResult)</signature>
		public bool RES_GuildChangeAutoJoin(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildChangeAutoJoinResult result)
		{
			// This overload follows the same sequence as the array overload below. Both share ID
			// 25212, and a reader of the message cannot tell which overload built it, so the two
			// must write the same fields in the same order.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25212;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			// Worked example: a call with remote h builds the array [h], so RmiSend receives
			// exactly what the array overload would get from new HostID[]{ h }.
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			// The ID passed here must equal the one written into the payload above. A mismatch
			// between the two would not be caught at compile time.
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25212);
		}
		/// <signature>System.Boolean RES_GuildChangeAutoJoin(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildChangeAutoJoinResult)</signature>
		public bool RES_GuildChangeAutoJoin(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildChangeAutoJoinResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25212 appears twice in this overload and twice in the single-host one, and all
			// four occurrences must stay equal.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25212;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			// As in every array overload here, the remotes array belongs to the caller and this
			// method does not copy it before the send.
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25212);
		}
		/// <signature>System.Boolean RES_GuildMemberExpulsion(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildMemberExpulsionResult)</signature>
		public bool RES_GuildMemberExpulsion(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildMemberExpulsionResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25213 belongs only to the expulsion reply. Both overloads of this RMI use it, and
			// no other method in this class does.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25213;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			// The one-element array is allocated on every call. The single-host form is a
			// convenience over the array form, not a different wire message.
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25213);
		}
		/// <signature>System.Boolean RES_GuildMemberExpulsion(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildMemberExpulsionResult)</signature>
		public bool RES_GuildMemberExpulsion(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildMemberExpulsionResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// The body matches the single-host expulsion overload line for line, apart from where
			// the remotes array comes from.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25213;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25213);
		}
		/// <signature>System.Boolean RES_GuildState(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.CGuildInfo, QuavaRen.CGuildRequestJoinInfo, QuavaRen.CShortGuildInfo, QuavaRen.GuildStateResult)</signature>
		public bool RES_GuildState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.CShortGuildInfo shortinfo, QuavaRen.GuildStateResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// The guild state reply carries the most QuavaRen objects of any RMI in this class:
			// three info objects followed by the result.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25214;
			__msg.Write(__uniqueID);
			// The fields are appended in sequence with no names or tags, so a reader has to take
			// guildinfo, guildJoinInfo, shortinfo and result in exactly this order.
			QuavaRen.MyMarshaler.Write(__msg, guildinfo);
			// MyMarshaler.Write is chosen by the argument's static type. Swapping two of these
			// lines would still compile, but it would change the order in which the objects appear
			// in the payload.
			QuavaRen.MyMarshaler.Write(__msg, guildJoinInfo);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25214);
		}
		/// <signature>System.Boolean RES_GuildState(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.CGuildInfo, QuavaRen.CGuildRequestJoinInfo, QuavaRen.CShortGuildInfo, QuavaRen.GuildStateResult)</signature>
		public bool RES_GuildState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.CGuildRequestJoinInfo guildJoinInfo, QuavaRen.CShortGuildInfo shortinfo, QuavaRen.GuildStateResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// Keep this field list in step with the single-host RES_GuildState overload above,
			// since both build ID 25214.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25214;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, guildinfo);
			QuavaRen.MyMarshaler.Write(__msg, guildJoinInfo);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			// The result comes last in this RMI. In the auction and tree RMIs further down, the
			// result is written first, so do not assume one layout across the class.
			QuavaRen.MyMarshaler.Write(__msg, result);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25214);
		}
		/// <signature>System.Boolean RES_GuildChangeMemberGrade(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.CGuildInfo, QuavaRen.GuildChangeMemberGradeResult)</signature>
		public bool RES_GuildChangeMemberGrade(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.GuildChangeMemberGradeResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// Grade-change replies use ID 25215 and carry the updated guild info ahead of the
			// result.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25215;
			__msg.Write(__uniqueID);
			// The guild info is written before the result, so a reader decodes the CGuildInfo
			// first and the result second.
			QuavaRen.MyMarshaler.Write(__msg, guildinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25215);
		}
		/// <signature>System.Boolean RES_GuildChangeMemberGrade(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.CGuildInfo, QuavaRen.GuildChangeMemberGradeResult)</signature>
		public bool RES_GuildChangeMemberGrade(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildInfo guildinfo, QuavaRen.GuildChangeMemberGradeResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25215;
			__msg.Write(__uniqueID);
			// This must match the single-host overload: guildinfo first, then result, under the
			// same ID.
			QuavaRen.MyMarshaler.Write(__msg, guildinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25215);
		}
		/// <signature>System.Boolean RES_GuildSaveSetting(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.CGuildSetting, QuavaRen.GuildSaveSettingResult)</signature>
		public bool RES_GuildSaveSetting(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildSetting guildsetting, QuavaRen.GuildSaveSettingResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25216 marks the settings-save reply. Its layout is a CGuildSetting followed by
			// the result.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25216;
			__msg.Write(__uniqueID);
			// The settings object goes through MyMarshaler as one value, so its internal layout
			// depends entirely on that marshaler.
			QuavaRen.MyMarshaler.Write(__msg, guildsetting);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25216);
		}
		/// <signature>System.Boolean RES_GuildSaveSetting(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.CGuildSetting, QuavaRen.GuildSaveSettingResult)</signature>
		public bool RES_GuildSaveSetting(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CGuildSetting guildsetting, QuavaRen.GuildSaveSettingResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25216;
			__msg.Write(__uniqueID);
			// Same two fields in the same order as the single-host overload, which is required
			// because they share ID 25216.
			QuavaRen.MyMarshaler.Write(__msg, guildsetting);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25216);
		}
		/// <signature>System.Boolean RES_GuildMemberDonate(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.CHeroDonateStateInfo, System.Int64, System.Int32, System.Int64, QuavaRen.GuildMemberDonateResult)</signature>
		public bool RES_GuildMemberDonate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, long itemid, int itemcount, long mygold, QuavaRen.GuildMemberDonateResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// The donation reply, ID 25217, is the first RMI in this class that mixes QuavaRen
			// objects with raw primitives in a single payload.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25217;
			__msg.Write(__uniqueID);
			// Custom QuavaRen types go through QuavaRen.MyMarshaler and primitive values through
			// Nettention.Proud.Marshaler. Moving a field from one marshaler to the other can
			// change how it is encoded even when its value stays the same.
			QuavaRen.MyMarshaler.Write(__msg, donateinfo);
			// itemid and mygold are both long. Swapping these two writes would compile and send
			// without error, and a reader would simply receive each value in the other's place.
			Nettention.Proud.Marshaler.Write(__msg, itemid);
			// The C# type of each primitive picks the Marshaler.Write overload, so changing
			// itemcount from int to long changes its encoding and can shift where every later
			// field is read.
			Nettention.Proud.Marshaler.Write(__msg, itemcount);
			Nettention.Proud.Marshaler.Write(__msg, mygold);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25217);
		}
		/// <signature>System.Boolean RES_GuildMemberDonate(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.CHeroDonateStateInfo, System.Int64, System.Int32, System.Int64, QuavaRen.GuildMemberDonateResult)</signature>
		public bool RES_GuildMemberDonate(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, long itemid, int itemcount, long mygold, QuavaRen.GuildMemberDonateResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25217;
			__msg.Write(__uniqueID);
			// Must mirror the single-host donation overload exactly: donateinfo, itemid,
			// itemcount, mygold, then result.
			QuavaRen.MyMarshaler.Write(__msg, donateinfo);
			Nettention.Proud.Marshaler.Write(__msg, itemid);
			Nettention.Proud.Marshaler.Write(__msg, itemcount);
			Nettention.Proud.Marshaler.Write(__msg, mygold);
			// The result closes the donation payload, after the three primitive values.
			QuavaRen.MyMarshaler.Write(__msg, result);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25217);
		}
		/// <signature>System.Boolean RES_GuildMemberDonateState(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.CHeroDonateStateInfo, QuavaRen.GuildMemberDonateStateResult)</signature>
		public bool RES_GuildMemberDonateState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, QuavaRen.GuildMemberDonateStateResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25218 is the donation-state reply. It repeats the donation info without the item
			// and gold fields.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25218;
			__msg.Write(__uniqueID);
			// The same CHeroDonateStateInfo type is also written by RES_GuildMemberDonate, so any
			// change to how MyMarshaler writes it affects both RMIs.
			QuavaRen.MyMarshaler.Write(__msg, donateinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25218);
		}
		/// <signature>System.Boolean RES_GuildMemberDonateState(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.CHeroDonateStateInfo, QuavaRen.GuildMemberDonateStateResult)</signature>
		public bool RES_GuildMemberDonateState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroDonateStateInfo donateinfo, QuavaRen.GuildMemberDonateStateResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25218;
			__msg.Write(__uniqueID);
			// Same order as the single-host overload: donation info, then result.
			QuavaRen.MyMarshaler.Write(__msg, donateinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25218);
		}
		/// <signature>System.Boolean RES_GuildLevelup(Nettention.Proud.HostID, Nettention.Proud.RmiContext, System.Int64, System.Int32, System.Int32, QuavaRen.GuildLevelupResult)</signature>
		public bool RES_GuildLevelup(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guildSumDonate, int guildLevel, int guildMaxMemberCount, QuavaRen.GuildLevelupResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// The level-up reply, ID 25219, is made of three primitives followed by the result.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25219;
			__msg.Write(__uniqueID);
			// guildSumDonate is a long and is written first. The two int values follow it.
			Nettention.Proud.Marshaler.Write(__msg, guildSumDonate);
			// guildLevel and guildMaxMemberCount are both int. Swapping their writes would go
			// unnoticed by the compiler, and a reader would then see the level as the member cap
			// and the reverse.
			Nettention.Proud.Marshaler.Write(__msg, guildLevel);
			Nettention.Proud.Marshaler.Write(__msg, guildMaxMemberCount);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25219);
		}
		/// <signature>System.Boolean RES_GuildLevelup(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, System.Int64, System.Int32, System.Int32, QuavaRen.GuildLevelupResult)</signature>
		public bool RES_GuildLevelup(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guildSumDonate, int guildLevel, int guildMaxMemberCount, QuavaRen.GuildLevelupResult result)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25219;
			__msg.Write(__uniqueID);
			// This must match the single-host level-up overload field for field, since both send
			// ID 25219.
			Nettention.Proud.Marshaler.Write(__msg, guildSumDonate);
			Nettention.Proud.Marshaler.Write(__msg, guildLevel);
			Nettention.Proud.Marshaler.Write(__msg, guildMaxMemberCount);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25219);
		}
		/// <signature>System.Boolean NOTI_GuildShortInfo(Nettention.Proud.HostID, Nettention.Proud.RmiContext, System.Int64, QuavaRen.CShortGuildInfo)</signature>
		public bool NOTI_GuildShortInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroindex, QuavaRen.CShortGuildInfo shortinfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25220 is the last value in the 252xx block. The auction and tree RMIs below use
			// 25300 to 25308.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25220;
			__msg.Write(__uniqueID);
			// heroindex is written as a primitive before the QuavaRen short info, so it leads this
			// payload.
			Nettention.Proud.Marshaler.Write(__msg, heroindex);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25220);
		}
		/// <signature>System.Boolean NOTI_GuildShortInfo(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, System.Int64, QuavaRen.CShortGuildInfo)</signature>
		public bool NOTI_GuildShortInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroindex, QuavaRen.CShortGuildInfo shortinfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25220;
			__msg.Write(__uniqueID);
			// Same order as the single-host NOTI_GuildShortInfo overload: heroindex, then
			// shortinfo.
			Nettention.Proud.Marshaler.Write(__msg, heroindex);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25220);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuctionMyInfo(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildAuctionInfoResult, System.Collections.Generic.List&lt;QuavaRen.CGuildAuctionInfo&gt;)</signature>
		public bool RES_GuildEmblemAuctionMyInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoResult result, System.Collections.Generic.List<QuavaRen.CGuildAuctionInfo> myAcutionList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25300 starts the emblem-auction and guild-tree RMIs. From here on, every method
			// writes its result as the first argument.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25300;
			__msg.Write(__uniqueID);
			// Unlike the guild RMIs above, the result comes first here, ahead of the auction list.
			QuavaRen.MyMarshaler.Write(__msg, result);
			// The whole List is passed to MyMarshaler in a single call, so how its element count
			// and elements are encoded is up to that marshaler, not to this method.
			QuavaRen.MyMarshaler.Write(__msg, myAcutionList);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25300);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuctionMyInfo(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildAuctionInfoResult, System.Collections.Generic.List&lt;QuavaRen.CGuildAuctionInfo&gt;)</signature>
		public bool RES_GuildEmblemAuctionMyInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoResult result, System.Collections.Generic.List<QuavaRen.CGuildAuctionInfo> myAcutionList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25300;
			__msg.Write(__uniqueID);
			// Both overloads write the result and then the list under ID 25300.
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, myAcutionList);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25300);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuctionList(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildAuctionInfoListResult, System.Int32, System.Collections.Generic.List&lt;QuavaRen.CGuildAuctionRanking&gt;)</signature>
		public bool RES_GuildEmblemAuctionList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoListResult result, int week, System.Collections.Generic.List<QuavaRen.CGuildAuctionRanking> auctionRanking)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25301 is the auction-list reply: result, then a week number, then the ranking
			// list.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25301;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			// week is a raw int written through Nettention.Proud.Marshaler between two MyMarshaler
			// values. Its position between result and ranking list has to be kept for the reader.
			Nettention.Proud.Marshaler.Write(__msg, week);
			QuavaRen.MyMarshaler.Write(__msg, auctionRanking);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25301);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuctionList(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildAuctionInfoListResult, System.Int32, System.Collections.Generic.List&lt;QuavaRen.CGuildAuctionRanking&gt;)</signature>
		public bool RES_GuildEmblemAuctionList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionInfoListResult result, int week, System.Collections.Generic.List<QuavaRen.CGuildAuctionRanking> auctionRanking)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25301;
			__msg.Write(__uniqueID);
			// This must match the single-host overload: result, week, ranking list.
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, week);
			QuavaRen.MyMarshaler.Write(__msg, auctionRanking);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25301);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuction(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildAuctionResult, System.Int64, System.Int64, QuavaRen.CGuildAuctionInfo, System.Int64)</signature>
		public bool RES_GuildEmblemAuction(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionResult result, long accountIndex, long heroIndex, QuavaRen.CGuildAuctionInfo myAcution, long current_guildGold)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25302 is the bid reply, with five fields that alternate between the two
			// marshalers.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25302;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			// accountIndex and heroIndex are both long and sit next to each other. Writing them in
			// the opposite order would compile, and a reader would get the two indices swapped.
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, myAcution);
			// current_guildGold is the final long, written after the CGuildAuctionInfo object. It
			// is the last value in the payload.
			Nettention.Proud.Marshaler.Write(__msg, current_guildGold);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25302);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuction(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildAuctionResult, System.Int64, System.Int64, QuavaRen.CGuildAuctionInfo, System.Int64)</signature>
		public bool RES_GuildEmblemAuction(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionResult result, long accountIndex, long heroIndex, QuavaRen.CGuildAuctionInfo myAcution, long current_guildGold)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25302;
			__msg.Write(__uniqueID);
			// The order here is result, accountIndex, heroIndex, myAcution, current_guildGold, the
			// same as the single-host overload.
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, myAcution);
			Nettention.Proud.Marshaler.Write(__msg, current_guildGold);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25302);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuctionReward(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildAuctionRewardResult, System.Int64, System.Int64, System.Int64, System.Int32)</signature>
		public bool RES_GuildEmblemAuctionReward(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionRewardResult result, long accountIndex, long heroIndex, long guildID, int week)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25303 is the auction reward reply: the result followed by four primitives.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25303;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			// accountIndex, heroIndex and guildID are three consecutive longs. Their meaning to a
			// reader rests only on their order, since no field names go into the message.
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, guildID);
			// week is the only int in this payload and closes it. The same kind of week value also
			// appears in RES_GuildEmblemAuctionList.
			Nettention.Proud.Marshaler.Write(__msg, week);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25303);
		}
		/// <signature>System.Boolean RES_GuildEmblemAuctionReward(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildAuctionRewardResult, System.Int64, System.Int64, System.Int64, System.Int32)</signature>
		public bool RES_GuildEmblemAuctionReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildAuctionRewardResult result, long accountIndex, long heroIndex, long guildID, int week)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25303;
			__msg.Write(__uniqueID);
			// Keep this in step with the single-host reward overload, which sends the same five
			// fields under ID 25303.
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, guildID);
			Nettention.Proud.Marshaler.Write(__msg, week);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25303);
		}
		/// <signature>System.Boolean RES_GuildTreeReceive(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildTreeReceiveResult, System.Int64, System.Int64, QuavaRen.CGuildInfo)</signature>
		public bool RES_GuildTreeReceive(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeReceiveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25304 begins the guild-tree replies. Each of them sends the result, accountIndex,
			// heroIndex and then one or two QuavaRen objects.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25304;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// This reply ends with a CGuildInfo, while the tree-state, give-love and give-item
			// replies end with a CGuildTree.
			QuavaRen.MyMarshaler.Write(__msg, guildInfo);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25304);
		}
		/// <signature>System.Boolean RES_GuildTreeReceive(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildTreeReceiveResult, System.Int64, System.Int64, QuavaRen.CGuildInfo)</signature>
		public bool RES_GuildTreeReceive(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeReceiveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25304;
			__msg.Write(__uniqueID);
			// Same four fields in the same order as the single-host RES_GuildTreeReceive overload.
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, guildInfo);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25304);
		}
		/// <signature>System.Boolean RES_GuildTreeState(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildTreeStateResult, System.Int64, System.Int64, QuavaRen.CGuildTree)</signature>
		public bool RES_GuildTreeState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeStateResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// RES_GuildTreeState and RES_GuildTreeGiveLove write the same field types in the same
			// order, apart from the result's type. The ID (25305 here, 25306 there) is what a
			// reader has to go by to tell them apart.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25305;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The CGuildTree is the last value in this payload, after the two long indices.
			QuavaRen.MyMarshaler.Write(__msg, guildTree);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25305);
		}
		/// <signature>System.Boolean RES_GuildTreeState(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildTreeStateResult, System.Int64, System.Int64, QuavaRen.CGuildTree)</signature>
		public bool RES_GuildTreeState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeStateResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25305;
			__msg.Write(__uniqueID);
			// This must match the single-host overload: result, accountIndex, heroIndex,
			// guildTree.
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, guildTree);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25305);
		}
		/// <signature>System.Boolean RES_GuildTreeGiveLove(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildTreeGiveLoveResult, System.Int64, System.Int64, QuavaRen.CGuildTree)</signature>
		public bool RES_GuildTreeGiveLove(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveLoveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25306 must not be reused for the tree-state reply even though the two payloads
			// are laid out alike.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25306;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The give-love payload is result, two longs, then the CGuildTree. The result is
			// written by MyMarshaler like the tree.
			QuavaRen.MyMarshaler.Write(__msg, guildTree);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25306);
		}
		/// <signature>System.Boolean RES_GuildTreeGiveLove(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildTreeGiveLoveResult, System.Int64, System.Int64, QuavaRen.CGuildTree)</signature>
		public bool RES_GuildTreeGiveLove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveLoveResult result, long accountIndex, long heroIndex, QuavaRen.CGuildTree guildTree)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25306;
			__msg.Write(__uniqueID);
			// Same field order as the single-host give-love overload under ID 25306.
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, guildTree);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25306);
		}
		/// <signature>System.Boolean RES_GuildTreeGiveItem(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildTreeGiveItemResult, System.Int64, System.Int64, System.Collections.Generic.List&lt;QuavaRen.CItemInfo&gt;, QuavaRen.CGuildTree)</signature>
		public bool RES_GuildTreeGiveItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveItemResult result, long accountIndex, long heroIndex, System.Collections.Generic.List<QuavaRen.CItemInfo> itemlist, QuavaRen.CGuildTree guildTree)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25307 is the only guild-tree reply that carries two QuavaRen objects after the
			// indices.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25307;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The item list is written before the guild tree. Putting the tree first would make a
			// reader try to decode tree data as the list.
			QuavaRen.MyMarshaler.Write(__msg, itemlist);
			QuavaRen.MyMarshaler.Write(__msg, guildTree);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25307);
		}
		/// <signature>System.Boolean RES_GuildTreeGiveItem(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildTreeGiveItemResult, System.Int64, System.Int64, System.Collections.Generic.List&lt;QuavaRen.CItemInfo&gt;, QuavaRen.CGuildTree)</signature>
		public bool RES_GuildTreeGiveItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGiveItemResult result, long accountIndex, long heroIndex, System.Collections.Generic.List<QuavaRen.CItemInfo> itemlist, QuavaRen.CGuildTree guildTree)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25307;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// As in the single-host overload, the list comes before the tree and after heroIndex.
			QuavaRen.MyMarshaler.Write(__msg, itemlist);
			QuavaRen.MyMarshaler.Write(__msg, guildTree);
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25307);
		}
		/// <signature>System.Boolean RES_GuildTreeGradeUp(Nettention.Proud.HostID, Nettention.Proud.RmiContext, QuavaRen.GuildTreeGradeUpResult, System.Int64, System.Int64, QuavaRen.CGuildInfo)</signature>
		public bool RES_GuildTreeGradeUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGradeUpResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// ID 25308 closes the shown range. This reply uses the same field layout as
			// RES_GuildTreeReceive, apart from the result's type.
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25308;
			__msg.Write(__uniqueID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// Ending with CGuildInfo rather than CGuildTree is what separates this layout from the
			// tree-state and give-love replies.
			QuavaRen.MyMarshaler.Write(__msg, guildInfo);
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0]=remote;
			return this.RmiSend(__remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25308);
		}
		/// <signature>System.Boolean RES_GuildTreeGradeUp(Nettention.Proud.HostID[], Nettention.Proud.RmiContext, QuavaRen.GuildTreeGradeUpResult, System.Int64, System.Int64, QuavaRen.CGuildInfo)</signature>
		public bool RES_GuildTreeGradeUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.GuildTreeGradeUpResult result, long accountIndex, long heroIndex, QuavaRen.CGuildInfo guildInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __uniqueID = (Nettention.Proud.RmiID)25308;
			__msg.Write(__uniqueID);
			// Same four fields in the same order as the single-host grade-up overload, under ID
			// 25308.
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, guildInfo);
			// The bool from RmiSend is again returned as-is. No retry or logging happens in this
			// class.
			return this.RmiSend(remotes, rmiContext, __msg,"",(Nettention.Proud.RmiID)25308);
		}
	}
}
