/*
 * Builds and sends server-to-client remote call messages for guild tree rewards, errors, server
 * time, item crafting and extraction, costume skins, shop data, raids and PvP. Each method creates
 * a new Nettention.Proud.Message and copies the packet mode from the shared core. It then writes a
 * numeric message ID, writes its arguments in parameter order, and hands the result to RmiSend,
 * inherited from RmiProxy. Methods come in pairs. The HostID overload wraps its one target in a
 * one-element array, and the HostID[] overload passes the caller's array through, so both build
 * the same message body. Apart from the core that every method reads, no state is kept between
 * calls.
 */
namespace BATTLE_S2C
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Sends one response to a single host. The body holds the ID 25309 followed by five values
		/// in parameter order, and the receiving side has to read them back in that same order.
		/// </summary>
		public bool RES_GuildTreeMemberReward( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildTreeMemberRewardResult result , long accountIndex , long heroIndex , QuavaRen.CRewardList rewardList , double remainTimeSec )
		{
			// A new Message is created on every call, so nothing written for one send carries over
			// into the next.
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			// Copies the packet mode from the shared core onto this message. Every method in this
			// file reads the same core, so a change to its mode affects each message built after
			// that change.
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			// This ID is written as the message header here and passed again to RmiSend at the
			// end. The two literals must stay equal, or the header and the ID given to RmiSend
			// will disagree.
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25309;
			// The ID is written before any argument, so it is the first value in the message body.
			__msg_.Write(__msgid);
			// QuavaRen.MyMarshaler writes the QuavaRen types and Nettention.Proud.Marshaler writes the
			// primitives. Both append to the same message, so their output sits back to back with
			// no separator.
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			// accountIndex and heroIndex are both long. If these two writes were swapped, the
			// receiver would still read two longs, but with the values exchanged and no error
			// raised.
			Nettention.Proud.Marshaler.Write( __msg_ , accountIndex );
			Nettention.Proud.Marshaler.Write( __msg_ , heroIndex );
			// The reward list sits between the hero index and the remaining time, so remainTimeSec
			// can only be read after the whole list has been read.
			QuavaRen.MyMarshaler.Write( __msg_ , rewardList );
			// remainTimeSec is written last, as a double, through the Proud marshaler rather than
			// MyMarshaler.
			Nettention.Proud.Marshaler.Write( __msg_ , remainTimeSec );
			// The single-host overload builds a one-element array, so a remote R becomes {R}. This
			// lets it use the same RmiSend call shape as the array overload.
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			// Returns whatever RmiSend reports; this method adds no check of its own on the
			// outcome.
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25309);
		}
		/// <summary>
		/// Array overload. It writes the same ID and the same fields in the same order as the
		/// single-host version, so the two produce the same body and only the target list differs.
		/// </summary>
		public bool RES_GuildTreeMemberReward( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildTreeMemberRewardResult result , long accountIndex , long heroIndex , QuavaRen.CRewardList rewardList , double remainTimeSec )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25309;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , accountIndex );
			Nettention.Proud.Marshaler.Write( __msg_ , heroIndex );
			QuavaRen.MyMarshaler.Write( __msg_ , rewardList );
			Nettention.Proud.Marshaler.Write( __msg_ , remainTimeSec );
			// The caller's array is handed to RmiSend as is, with no copy made here. Every host in
			// it is targeted by this one message.
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25309);
		}
		/// <summary>
		/// Reports a result, account and hero indexes, and an int total under ID 25310. Unlike the
		/// member reward response above, it carries no reward list.
		/// </summary>
		public bool RES_GuildTreePrismDistribute( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildTreePrismDistributeResult result , long accountIndex , long heroIndex , int totalPrism )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25310;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , accountIndex );
			Nettention.Proud.Marshaler.Write( __msg_ , heroIndex );
			// totalPrism is the only int in this message and comes last, after the two long
			// indexes.
			Nettention.Proud.Marshaler.Write( __msg_ , totalPrism );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			// Uses the same ID literal as the header written above; the two must change together.
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25310);
		}
		/// <summary>
		/// Array form of the prism distribution response. Its body is identical to the single-host
		/// form.
		/// </summary>
		public bool RES_GuildTreePrismDistribute( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildTreePrismDistributeResult result , long accountIndex , long heroIndex , int totalPrism )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25310;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , accountIndex );
			Nettention.Proud.Marshaler.Write( __msg_ , heroIndex );
			Nettention.Proud.Marshaler.Write( __msg_ , totalPrism );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25310);
		}
		/// <summary>
		/// Carries a result code plus an int named rmiID. That int is an ordinary value in the body
		/// and is separate from this message's own header ID, 25093.
		/// </summary>
		public bool RES_CommonError( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.CommonREQErrorResult result , int rmiID )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25093;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			// rmiID is written as an int with the Proud marshaler. It does not affect which ID
			// this message is sent under; that is fixed at 25093.
			Nettention.Proud.Marshaler.Write( __msg_ , rmiID );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25093);
		}
		/// <summary>
		/// Array form of the common error response. The same result and rmiID go to every host
		/// listed.
		/// </summary>
		public bool RES_CommonError( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.CommonREQErrorResult result , int rmiID )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25093;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , rmiID );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25093);
		}
		/// <summary>
		/// Sends one string and nothing else. The string reaches the Proud marshaler exactly as the
		/// caller passed it, with no formatting or parsing done here.
		/// </summary>
		public bool RES_ServerTime( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.String time )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25094;
			__msg_.Write(__msgid);
			// The time string is the only field after the ID, so its encoding alone makes up the
			// rest of the body.
			Nettention.Proud.Marshaler.Write( __msg_ , time );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25094);
		}
		/// <summary>
		/// Array form: every listed host gets the same time string.
		/// </summary>
		public bool RES_ServerTime( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.String time )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25094;
			__msg_.Write(__msgid);
			Nettention.Proud.Marshaler.Write( __msg_ , time );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25094);
		}
		/// <summary>
		/// Sends a result followed by a reward list under ID 25095. Both values are written by
		/// MyMarshaler.
		/// </summary>
		public bool RES_ItemCraft( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.ItemCraftResult result , QuavaRen.CRewardList rewardList )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25095;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			// The reward list follows the result, so the receiver has to finish reading the result
			// before the list begins.
			QuavaRen.MyMarshaler.Write( __msg_ , rewardList );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25095);
		}
		/// <summary>
		/// Array form of the item craft response, with the same two fields in the same order.
		/// </summary>
		public bool RES_ItemCraft( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.ItemCraftResult result , QuavaRen.CRewardList rewardList )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25095;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			QuavaRen.MyMarshaler.Write( __msg_ , rewardList );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25095);
		}
		/// <summary>
		/// Follows the same pattern as RES_ItemCraft, a result then a CRewardList, but uses its own
		/// ID 25096 and its own result type.
		/// </summary>
		public bool RES_ItemExtraction( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.ItemExtractionResult result , QuavaRen.CRewardList resultInfo )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25096;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			// The reward list here is named resultInfo, but it has the same CRewardList type as in
			// RES_ItemCraft and so goes through the same MyMarshaler overload.
			QuavaRen.MyMarshaler.Write( __msg_ , resultInfo );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25096);
		}
		/// <summary>
		/// Array form of the extraction response; the body matches the single-host form.
		/// </summary>
		public bool RES_ItemExtraction( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.ItemExtractionResult result , QuavaRen.CRewardList resultInfo )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25096;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			QuavaRen.MyMarshaler.Write( __msg_ , resultInfo );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25096);
		}
		/// <summary>
		/// After the ID, the body holds only the result value.
		/// </summary>
		public bool RES_CostumeSkinCheck( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.CostumeSkinCheckResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25097;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25097);
		}
		/// <summary>
		/// Array form of the skin check response; every listed host receives the same result.
		/// </summary>
		public bool RES_CostumeSkinCheck( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.CostumeSkinCheckResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25097;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25097);
		}
		/// <summary>
		/// Notification carrying a hero index and a bool. Unlike the RES_ methods above it, it has
		/// no result field.
		/// </summary>
		public bool NOTI_CostumeSkinChange( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long heroIndex , bool isCostumeSkin )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25098;
			__msg_.Write(__msgid);
			Nettention.Proud.Marshaler.Write( __msg_ , heroIndex );
			// The bool is written after the long, so a receiver must read heroIndex first.
			Nettention.Proud.Marshaler.Write( __msg_ , isCostumeSkin );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25098);
		}
		/// <summary>
		/// Array form: the same hero index and flag go to every listed host.
		/// </summary>
		public bool NOTI_CostumeSkinChange( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long heroIndex , bool isCostumeSkin )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25098;
			__msg_.Write(__msgid);
			Nettention.Proud.Marshaler.Write( __msg_ , heroIndex );
			Nettention.Proud.Marshaler.Write( __msg_ , isCostumeSkin );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25098);
		}
		/// <summary>
		/// Sends a whole List of CShopInfo with a single MyMarshaler call. How the count and
		/// elements are laid out in the body is decided inside MyMarshaler, not here.
		/// </summary>
		public bool RES_GetShopInfoByBilling( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List< QuavaRen.CShopInfo > shopArray )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25099;
			__msg_.Write(__msgid);
			// The list is the only value after the ID; no result code comes before it.
			QuavaRen.MyMarshaler.Write( __msg_ , shopArray );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25099);
		}
		/// <summary>
		/// Array form of the shop info response, with the same single list field.
		/// </summary>
		public bool RES_GetShopInfoByBilling( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List< QuavaRen.CShopInfo > shopArray )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25099;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , shopArray );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25099);
		}
		/// <summary>
		/// Sends the raid group list under ID 25991 as one list value, with no result field before
		/// it.
		/// </summary>
		public bool RES_RaidGroupList( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List< QuavaRen.CRaidGroupInfo > raid_group_list )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25991;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , raid_group_list );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25991);
		}
		/// <summary>
		/// Array form of the raid group list; every listed host receives the same list.
		/// </summary>
		public bool RES_RaidGroupList( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List< QuavaRen.CRaidGroupInfo > raid_group_list )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25991;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , raid_group_list );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25991);
		}
		/// <summary>
		/// Writes the result first and the list of room summaries second, so the receiver has the
		/// result before it reads any room entry.
		/// </summary>
		public bool RES_RaidRoomList( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidRoomsListResult result , System.Collections.Generic.List< QuavaRen.CRoomSummInfo > room_list )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25992;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			// The room list is written by MyMarshaler, like the result before it.
			QuavaRen.MyMarshaler.Write( __msg_ , room_list );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25992);
		}
		/// <summary>
		/// Array form of the room list response; fields and order are unchanged.
		/// </summary>
		public bool RES_RaidRoomList( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidRoomsListResult result , System.Collections.Generic.List< QuavaRen.CRoomSummInfo > room_list )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25992;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			QuavaRen.MyMarshaler.Write( __msg_ , room_list );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25992);
		}
		/// <summary>
		/// Sends an address and a room id, with no result field. Both values are written by the
		/// Proud marshaler, not MyMarshaler.
		/// </summary>
		public bool RES_RaidRoomAddr( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25993;
			__msg_.Write(__msgid);
			// raid_addr is a Nettention.Proud.NamedAddrPort, so the Proud Marshaler overload for
			// that type writes it.
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25993);
		}
		/// <summary>
		/// Array form: the same address and room id go to every listed host.
		/// </summary>
		public bool RES_RaidRoomAddr( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25993;
			__msg_.Write(__msgid);
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25993);
		}
		/// <summary>
		/// Writes the same address-and-room tail as RES_RaidRoomAddr, with a result in front.
		/// RES_RaidMakeRoom and RES_RaidSelectRoomEnter below use the same three-field layout, each
		/// with its own result type and ID.
		/// </summary>
		public bool RES_RaidRoomEnterQuick( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidRoomEnterQuickResult result , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25994;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			// Mixes marshalers: the result goes through MyMarshaler on the line above, while the
			// address and room id go through the Proud marshaler.
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25994);
		}
		/// <summary>
		/// Array form of the quick enter response, with the same three fields in the same order.
		/// </summary>
		public bool RES_RaidRoomEnterQuick( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidRoomEnterQuickResult result , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25994;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25994);
		}
		/// <summary>
		/// Layout is result, address, then room id, the same as quick enter; only the ID 25995 and
		/// the result type distinguish it.
		/// </summary>
		public bool RES_RaidMakeRoom( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidMakeRoomResult result , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25995;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25995);
		}
		/// <summary>
		/// Array form of the make room response.
		/// </summary>
		public bool RES_RaidMakeRoom( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidMakeRoomResult result , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25995;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25995);
		}
		/// <summary>
		/// Same three-field layout as the two methods above, under ID 25996.
		/// </summary>
		public bool RES_RaidSelectRoomEnter( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidSelectRoomEnterResult result , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25996;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25996);
		}
		/// <summary>
		/// Array form of the select room enter response; the body matches the single-host form.
		/// </summary>
		public bool RES_RaidSelectRoomEnter( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidSelectRoomEnterResult result , Nettention.Proud.NamedAddrPort raid_addr , int room_id )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25996;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.Marshaler.Write( __msg_ , raid_addr );
			Nettention.Proud.Marshaler.Write( __msg_ , room_id );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25996);
		}
		/// <summary>
		/// After the ID, the body holds only the result.
		/// </summary>
		public bool RES_RaidEnterConditionCheck( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidEnterConditionCheckResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25997;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25997);
		}
		/// <summary>
		/// Array form of the enter condition check response.
		/// </summary>
		public bool RES_RaidEnterConditionCheck( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.RaidEnterConditionCheckResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25997;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25997);
		}
		/// <summary>
		/// Writes five plain values, all through the Proud marshaler, in this order: long, string,
		/// int, long, int.
		/// </summary>
		public bool NOTI_RaidInvite( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long sendHeroIndex , System.String sendHeroName , int raidID , long raidRoomUniqueID , int raidInviteID )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25100;
			__msg_.Write(__msgid);
			Nettention.Proud.Marshaler.Write( __msg_ , sendHeroIndex );
			// The name string is the second field, so every field after it comes after the string
			// in the body. The receiver has to read the string before it can reach raidID.
			Nettention.Proud.Marshaler.Write( __msg_ , sendHeroName );
			Nettention.Proud.Marshaler.Write( __msg_ , raidID );
			Nettention.Proud.Marshaler.Write( __msg_ , raidRoomUniqueID );
			Nettention.Proud.Marshaler.Write( __msg_ , raidInviteID );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25100);
		}
		/// <summary>
		/// Array form: the same sender, raid and invite values go to every listed host.
		/// </summary>
		public bool NOTI_RaidInvite( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long sendHeroIndex , System.String sendHeroName , int raidID , long raidRoomUniqueID , int raidInviteID )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25100;
			__msg_.Write(__msgid);
			Nettention.Proud.Marshaler.Write( __msg_ , sendHeroIndex );
			Nettention.Proud.Marshaler.Write( __msg_ , sendHeroName );
			Nettention.Proud.Marshaler.Write( __msg_ , raidID );
			Nettention.Proud.Marshaler.Write( __msg_ , raidRoomUniqueID );
			Nettention.Proud.Marshaler.Write( __msg_ , raidInviteID );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25100);
		}
		/// <summary>
		/// Takes two System.Int32 values, count then remain_sec. System.Int32 is the same type as
		/// int, so they use the same Marshaler overload as the int fields elsewhere in this file.
		/// </summary>
		public bool NOTI_PvP_Tickets( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Int32 count , System.Int32 remain_sec )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25801;
			__msg_.Write(__msgid);
			// count is written before remain_sec. Both are Int32, so swapping these lines would
			// exchange the two values without changing the message shape.
			Nettention.Proud.Marshaler.Write( __msg_ , count );
			Nettention.Proud.Marshaler.Write( __msg_ , remain_sec );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25801);
		}
		/// <summary>
		/// Array form of the ticket notification; every listed host receives the same count and
		/// seconds.
		/// </summary>
		public bool NOTI_PvP_Tickets( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Int32 count , System.Int32 remain_sec )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25801;
			__msg_.Write(__msgid);
			Nettention.Proud.Marshaler.Write( __msg_ , count );
			Nettention.Proud.Marshaler.Write( __msg_ , remain_sec );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25801);
		}
		/// <summary>
		/// Sends the caller's ranking info as a single QuavaRen struct. Its field layout is set by
		/// MyMarshaler.
		/// </summary>
		public bool RES_PvP_MyRankingInfo( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.CPvPRankingInfo ranking_info )
		{
			// The ranking struct is the only field after ID 25802.
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25802;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , ranking_info );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25802);
		}
		/// <summary>
		/// Array form of the ranking response; every listed host receives the same struct.
		/// </summary>
		public bool RES_PvP_MyRankingInfo( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.CPvPRankingInfo ranking_info )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25802;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , ranking_info );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25802);
		}
		/// <summary>
		/// Matching start response under ID 25803; the body carries only the result.
		/// </summary>
		public bool RES_PvP1_MatchingStart( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.PvP1_MatchingStartResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25803;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25803);
		}
		/// <summary>
		/// Array form of the matching start response.
		/// </summary>
		public bool RES_PvP1_MatchingStart( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.PvP1_MatchingStartResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25803;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25803);
		}
		/// <summary>
		/// Matching cancel response under ID 25804; the body again carries only the result.
		/// </summary>
		public bool RES_PvP1_MatchingCancel( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , QuavaRen.PvP1_MatchingCancelResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25804;
			__msg_.Write(__msgid);
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes ,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25804);
		}
		/// <summary>
		/// Array form of the matching cancel response, with the same single result field.
		/// </summary>
		public bool RES_PvP1_MatchingCancel( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , QuavaRen.PvP1_MatchingCancelResult result )
		{
			Nettention.Proud.Message __msg_ = new Nettention.Proud.Message();
			__msg_.SimplePacketMode=this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid=(Nettention.Proud.RmiID)25804;
			__msg_.Write(__msgid);
			// This is the last write before the send. As in the single-host overload, the message
			// holds only the ID and the result.
			QuavaRen.MyMarshaler.Write( __msg_ , result );
			return RmiSend(remotes,rmiContext , __msg_ , "" , (Nettention.Proud.RmiID)25804);
		}
	}
}
