/*
 * Each method packs one remote call into a new Nettention.Proud.Message and hands it to the
 * inherited RmiSend, returning whatever RmiSend returns. Every call comes as a pair of overloads:
 * one takes a single HostID and wraps it in a one-element array, the other takes a HostID array
 * and passes it on as given. Both halves of a pair write the same RmiID and the same arguments in
 * the same order. A message always starts with its RmiID, then holds the arguments in parameter
 * order, and the same RmiID is passed again to RmiSend. No state is kept between calls; base.core
 * is read only to set each message's packet mode, and each pair uses an RmiID that no other pair
 * here uses.
 */
namespace BATTLE_C2S
{
	public partial class Proxy: Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Sends one int after the RmiID, so a receiver must read the ID first and then a single
		/// int. For example, marketType 2 yields a message holding 24087 and then 2, addressed to
		/// one host.
		/// </summary>
		public bool REQ_GetShopInfoByBilling(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int marketType) 
		{
			// A new message is built on every call, so nothing written by an earlier send can leak
			// into this one.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The mode is read from the core before anything is written, so every write in this
			// message happens under the mode the core reports at send time.
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			// This literal must match the ID passed to RmiSend below and the ID the receiving side
			// dispatches on. If either drifts, the call no longer lines up with its handler.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24087;
			// The ID goes in before any argument, so a reader can pick the handler before it
			// decodes the payload.
			__msg.Write(__rmiID);
			// The Marshaler.Write overload is chosen by the static type int. Changing the
			// parameter's type changes which overload runs, so the receiver's read would have to
			// change with it.
			Nettention.Proud.Marshaler.Write(__msg, marketType );
			// The single target is wrapped in a one-element array so this overload sends through
			// the same RmiSend path as the array overload.
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			// The bool from RmiSend is returned unchanged; this method adds no checks of its own.
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24087);
		}

		/// <summary>
		/// Writes exactly the same bytes as the single-host overload above; only the target list
		/// differs, and remotes goes to RmiSend as is.
		/// </summary>
		public bool REQ_GetShopInfoByBilling(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int marketType) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24087;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, marketType);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24087);
		}

		/// <summary>
		/// Takes no arguments, so the message holds only RmiID 24991 and the receiver can tell the
		/// request apart by its ID alone.
		/// </summary>
		public bool REQ_RaidGroupList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24991;
			__msg.Write(__rmiID);
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			// With no payload written, the message length depends only on how the ID is written.
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24991);
		}

		/// <summary>
		/// Array form of the call above: an ID-only message sent to every host in remotes.
		/// </summary>
		public bool REQ_RaidGroupList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24991;
			__msg.Write(__rmiID);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24991);
		}

		/// <summary>
		/// Writes three ints in the order raid_id, start_room_id, count. For example, (7, 0, 20)
		/// yields 24992, 7, 0, 20. All three share a type, so swapping two Write lines would still
		/// compile and would silently swap their meaning on the receiving side.
		/// </summary>
		public bool REQ_RaidRoomList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int raid_id,int start_room_id,int count) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24992;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id );
			Nettention.Proud.Marshaler.Write(__msg, start_room_id );
			Nettention.Proud.Marshaler.Write(__msg, count );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24992);
		}

		/// <summary>
		/// Must keep the same three-int order as the single-host overload, or the two overloads
		/// would send different layouts under the same ID.
		/// </summary>
		public bool REQ_RaidRoomList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int raid_id,int start_room_id,int count) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24992;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id);
			Nettention.Proud.Marshaler.Write(__msg, start_room_id);
			Nettention.Proud.Marshaler.Write(__msg, count);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24992);
		}

		/// <summary>
		/// room_uid is a long, so the long overload of Marshaler.Write runs. An int argument widens
		/// implicitly and is still written as a long.
		/// </summary>
		public bool REQ_RaidRoomAddr(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long room_uid) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24993;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, room_uid );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24993);
		}

		/// <summary>
		/// Array form: the same single long after ID 24993, sent to every listed host.
		/// </summary>
		public bool REQ_RaidRoomAddr(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, long room_uid) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24993;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, room_uid);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24993);
		}

		/// <summary>
		/// One int after ID 24994. The layout matches the enter-condition-check call, so only the
		/// ID tells the two apart.
		/// </summary>
		public bool REQ_RaidRoomEnterQuick(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int raid_id) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24994;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24994);
		}

		/// <summary>
		/// Array form of the call above, with the identical ID and int.
		/// </summary>
		public bool REQ_RaidRoomEnterQuick(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int raid_id) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24994;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24994);
		}

		/// <summary>
		/// Writes an int, a string and a bool, in that order. A receiver reading them out of order,
		/// or with other types, would misread every field after the first mismatch.
		/// </summary>
		public bool REQ_RaidMakeRoom(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int raid_id,string roomTitle,bool bSecret) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24995;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id );
			// The string sits between two fixed-size values, so the bool can only be read once
			// this string has been fully consumed.
			Nettention.Proud.Marshaler.Write(__msg, roomTitle );
			Nettention.Proud.Marshaler.Write(__msg, bSecret );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24995);
		}

		/// <summary>
		/// Array form with the same int, string, bool sequence under ID 24995.
		/// </summary>
		public bool REQ_RaidMakeRoom(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int raid_id,string roomTitle,bool bSecret) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24995;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id);
			Nettention.Proud.Marshaler.Write(__msg, roomTitle);
			Nettention.Proud.Marshaler.Write(__msg, bSecret);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24995);
		}

		/// <summary>
		/// Writes long, int, long, in the order room_uid, raidInviteID, checkHeroIndex. Both longs
		/// share a type, so passing room_uid and checkHeroIndex the wrong way round would compile
		/// without any warning.
		/// </summary>
		public bool REQ_RaidSelectRoomEnter(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long room_uid,int raidInviteID, long checkHeroIndex ) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24996;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, room_uid );
			Nettention.Proud.Marshaler.Write(__msg, raidInviteID );
			Nettention.Proud.Marshaler.Write(__msg, checkHeroIndex );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24996);
		}

		/// <summary>
		/// Array form; the long, int, long order must stay identical to the single-host version.
		/// </summary>
		public bool REQ_RaidSelectRoomEnter(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, long room_uid,int raidInviteID,long checkHeroIndex) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24996;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, room_uid);
			Nettention.Proud.Marshaler.Write(__msg, raidInviteID);
			Nettention.Proud.Marshaler.Write(__msg, checkHeroIndex);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24996);
		}

		/// <summary>
		/// One int after ID 24997, the same shape as the quick-enter call above; the receiver can
		/// tell them apart only by ID.
		/// </summary>
		public bool REQ_RaidEnterConditionCheck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int raid_id) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24997;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24997);
		}

		/// <summary>
		/// Array form of the call above.
		/// </summary>
		public bool REQ_RaidEnterConditionCheck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int raid_id) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24997;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, raid_id);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24997);
		}

		/// <summary>
		/// Writes two longs, accountIndex then heroIndex. For example, (100, 5) yields 24801, 100,
		/// 5. Because both are long, swapped arguments go unnoticed at compile time.
		/// </summary>
		public bool REQ_PvP_MyRankingInfo(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24801;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24801);
		}

		/// <summary>
		/// Array form with the same two longs under ID 24801.
		/// </summary>
		public bool REQ_PvP_MyRankingInfo(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, long accountIndex,long heroIndex) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24801;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24801);
		}

		/// <summary>
		/// A single int named type follows ID 24802. The value is written as given; no range is
		/// checked here.
		/// </summary>
		public bool REQ_PvP1_Matching(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int type) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24802;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24802);
		}

		/// <summary>
		/// Array form of the call above.
		/// </summary>
		public bool REQ_PvP1_Matching(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int type) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24802;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, type);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24802);
		}

		/// <summary>
		/// No payload: the message carries only ID 24803.
		/// </summary>
		public bool REQ_PvP1_MatchingCancel(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24803;
			__msg.Write(__rmiID);
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24803);
		}

		/// <summary>
		/// Array form; the ID-only message goes to every host in remotes.
		/// </summary>
		public bool REQ_PvP1_MatchingCancel(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24803;
			__msg.Write(__rmiID);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24803);
		}

		/// <summary>
		/// Writes int, int, string, in the order start_waiting_room_index, count, search_string.
		/// For example, (0, 10, "abc") yields 24804, 0, 10 and then the string.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int start_waiting_room_index,int count,string search_string) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24804;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, start_waiting_room_index );
			Nettention.Proud.Marshaler.Write(__msg, count );
			Nettention.Proud.Marshaler.Write(__msg, search_string );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24804);
		}

		/// <summary>
		/// Array form; the field order must match the single-host overload.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int start_waiting_room_index,int count,string search_string) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24804;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, start_waiting_room_index);
			Nettention.Proud.Marshaler.Write(__msg, count);
			Nettention.Proud.Marshaler.Write(__msg, search_string);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24804);
		}

		/// <summary>
		/// A string followed by a bool. The string comes first, so its encoded length decides where
		/// the bool starts.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomCreate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string title,bool secret) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24805;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, title );
			Nettention.Proud.Marshaler.Write(__msg, secret );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24805);
		}

		/// <summary>
		/// Array form with the same string-then-bool layout under ID 24805.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomCreate(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, string title,bool secret) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24805;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, title);
			Nettention.Proud.Marshaler.Write(__msg, secret);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24805);
		}

		/// <summary>
		/// No payload: only ID 24806 is written.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomEntranceQuick(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24806;
			__msg.Write(__rmiID);
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24806);
		}

		/// <summary>
		/// Array form of the ID-only call above.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomEntranceQuick(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24806;
			__msg.Write(__rmiID);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24806);
		}

		/// <summary>
		/// Writes an int and then two bools. The bools are told apart only by position, so swapping
		/// is_comeback and is_condition_check would compile and change the meaning silently.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomEntrance(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int waiting_room_index,bool is_comeback,bool is_condition_check) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24807;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, waiting_room_index );
			Nettention.Proud.Marshaler.Write(__msg, is_comeback );
			Nettention.Proud.Marshaler.Write(__msg, is_condition_check );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24807);
		}

		/// <summary>
		/// Array form; keeps the int, bool, bool order under ID 24807.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomEntrance(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, int waiting_room_index,bool is_comeback,bool is_condition_check) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24807;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, waiting_room_index);
			Nettention.Proud.Marshaler.Write(__msg, is_comeback);
			Nettention.Proud.Marshaler.Write(__msg, is_condition_check);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24807);
		}

		/// <summary>
		/// No payload: only ID 24808 is written.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomExit(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24808;
			__msg.Write(__rmiID);
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24808);
		}

		/// <summary>
		/// Array form of the ID-only call above.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomExit(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24808;
			__msg.Write(__rmiID);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24808);
		}

		/// <summary>
		/// One bool after ID 24809.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomSecretChange(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool secret) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24809;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, secret );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24809);
		}

		/// <summary>
		/// Array form with the same single bool.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomSecretChange(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, bool secret) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24809;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, secret);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24809);
		}

		/// <summary>
		/// One bool after ID 24810. The layout matches the next pair and the ready pair, so only
		/// the ID separates these calls.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomShopOpen(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool open) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24810;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, open );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24810);
		}

		/// <summary>
		/// Array form of the call above.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomShopOpen(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, bool open) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24810;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, open);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24810);
		}

		/// <summary>
		/// Same single-bool layout as the call above but under ID 24811. Copying one of these
		/// methods without changing the ID would route the request to the wrong handler.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomInventoryOpen(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool open) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24811;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, open );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24811);
		}

		/// <summary>
		/// Array form with ID 24811 and the same bool.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomInventoryOpen(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, bool open) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24811;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, open);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24811);
		}

		/// <summary>
		/// One bool after ID 24812.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomReady(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool ready) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24812;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, ready );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24812);
		}

		/// <summary>
		/// Array form of the call above.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomReady(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, bool ready) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24812;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, ready);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24812);
		}

		/// <summary>
		/// Writes long, long, string, in the order account_index, hero_index, title. The two longs
		/// must stay in this order, since the receiver tells them apart only by position.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomTitleChange(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long account_index,long hero_index,string title) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24813;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, account_index );
			Nettention.Proud.Marshaler.Write(__msg, hero_index );
			Nettention.Proud.Marshaler.Write(__msg, title );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24813);
		}

		/// <summary>
		/// Array form; same long, long, string layout under ID 24813.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomTitleChange(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, long account_index,long hero_index,string title) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24813;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, account_index);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, title);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24813);
		}

		/// <summary>
		/// Writes long, long, int, in the order accountIndex, heroIndex, week. For example, (100,
		/// 5, 3) yields 24823, 100, 5, 3.
		/// </summary>
		public bool REQ_PvpRankingList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,int week) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24823;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			Nettention.Proud.Marshaler.Write(__msg, week );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24823);
		}

		/// <summary>
		/// Array form with the same three fields under ID 24823.
		/// </summary>
		public bool REQ_PvpRankingList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, long accountIndex,long heroIndex,int week) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24823;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, week);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24823);
		}

		/// <summary>
		/// Same argument layout as the ranking-list call, but under ID 24824. The ID is the only
		/// thing that separates the two requests on the wire.
		/// </summary>
		public bool REQ_PvpRankingReward(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIndex,long heroIndex,int week) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24824;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			Nettention.Proud.Marshaler.Write(__msg, week );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24824);
		}

		/// <summary>
		/// Array form; the same long, long, int sequence goes to every host in remotes.
		/// </summary>
		public bool REQ_PvpRankingReward(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext, long accountIndex,long heroIndex,int week) 
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)24824;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, week);
			return RmiSend(remotes,rmiContext,__msg,string.Empty, (Nettention.Proud.RmiID)24824);
		}

	}
}
