/*
 * Builds and sends the server-to-client dungeon messages over ProudNet. Each public method
 * serializes its arguments into a new Message and hands it to the RmiSend method of the base
 * RmiProxy. There are 21 message kinds, with fixed RMI IDs from 33001 to 33021 in the order they
 * are declared. Each kind has two overloads: one sends to a single HostID and one to an array of
 * them. Every method writes the ID first and then its arguments in parameter order, so the
 * receiving stub must read them back in exactly that sequence; the class holds no fields of its
 * own.
 */
using QuavaRen;
namespace CDUNGEON_S2C
{
	using System.Collections.Generic;
	using Nettention.Proud;

	/// <summary>
	/// Every method reads base.core and calls base.RmiSend, so the proxy depends on the base class
	/// having a core before the first send.
	/// </summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// The name constants follow the same order as the send methods below, one per message
		/// kind, with RmiName_First declared after them.
		/// </summary>
		private const string RmiName_RES_CommonError = "";

		private const string RmiName_RES_CredentialCheck = "";

		private const string RmiName_RES_HeroInfo = "";

		private const string RmiName_NOTI_Collections = "";

		private const string RmiName_RES_EnterRoom = "";

		private const string RmiName_NOTI_EnterHero = "";

		private const string RmiName_NOTI_ObjectsList = "";

		private const string RmiName_NOTI_HeroMove = "";

		private const string RmiName_RES_FriendList = "";

		private const string RmiName_RES_ChannelChange = "";

		private const string RmiName_RES_TownServerAddress = "";

		private const string RmiName_RES_Move_Server = "";

		private const string RmiName_RES_OutRoom = "";

		private const string RmiName_NOTI_OutHero = "";

		private const string RmiName_RES_Logout = "";

		private const string RmiName_NOTI_EnterHeroFriendList = "";

		private const string RmiName_RES_CollectStart = "";

		private const string RmiName_NOTI_CollectStart = "";

		private const string RmiName_NOTI_CollectComplete = "";

		private const string RmiName_NOTI_CollectReward = "";

		private const string RmiName_NOTI_ObjectSpawn = "";

		private const string RmiName_First = "";

		/// <summary>
		/// Nothing is set up here; the core and the send path both come from the base class.
		/// </summary>
		public Proxy() : base()
		{
		}

		/// <summary>
		/// Sends a reply with RMI ID 33001 that carries two fields: the result code, written
		/// through MyMarshaler, and then rmiID as a plain int. That int is a value inside the
		/// payload and is separate from the RmiID header written for this message.
		/// </summary>
		public bool RES_CommonError(HostID remote, RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
		{
			// A fresh Message is built on every call, so no buffer is shared between sends or
			// between the two overloads.
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			// The packet mode is read from the core on each call and not cached, so a change in
			// the core's mode affects the next message built.
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			// The ID is written before any argument because the receiving side dispatches on it
			// first. The number here must match the one passed to RmiSend below.
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33001;
			__pnsMessage.Write(__pnsRMIID);
			// Game types go through QuavaRen.MyMarshaler and plain values through ProudNet's
			// Marshaler. The reader must use the matching routine for each field.
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, rmiID);
			// The single-target overload wraps remote in a one-element array, so both overloads
			// reach RmiSend with the same argument shape.
			HostID[] __pnsDestinations = {remote};
			// RmiSend receives the same ID that was written into the body, and its bool result is
			// returned unchanged to the caller.
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33001);
		}
		/// <summary>
		/// The array overload writes the same bytes as the single-target form and passes remotes
		/// straight to RmiSend, so one message is built however many hosts are listed.
		/// </summary>
		public bool RES_CommonError(HostID[] remotes, RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33001;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, rmiID);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33001);
		}
		
		/// <summary>
		/// Sends ID 33002 with one field, the AccountAuth result, written through MyMarshaler.
		/// Nothing else follows it in the payload.
		/// </summary>
		public bool RES_CredentialCheck(HostID remote, RmiContext rmiContext, QuavaRen.AccountAuth result)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33002;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33002);
		}
		/// <summary>
		/// Same payload as above, with remotes handed to RmiSend as given.
		/// </summary>
		public bool RES_CredentialCheck(HostID[] remotes, RmiContext rmiContext, QuavaRen.AccountAuth result)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33002;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33002);
		}
		
		/// <summary>
		/// Sends ID 33003 with the HeroLoad result followed by a CMyBattleHeroInfo. Nothing here
		/// checks result, so hero is written whatever the result value is, and the reader always
		/// has both fields to consume.
		/// </summary>
		public bool RES_HeroInfo(HostID remote, RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo hero)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33003;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			QuavaRen.MyMarshaler.Write(__pnsMessage, hero);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33003);
		}
		/// <summary>
		/// Identical layout to the single-target form: result, then hero, both through MyMarshaler.
		/// </summary>
		public bool RES_HeroInfo(HostID[] remotes, RmiContext rmiContext, QuavaRen.HeroLoad result, QuavaRen.CMyBattleHeroInfo hero)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33003;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			QuavaRen.MyMarshaler.Write(__pnsMessage, hero);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33003);
		}
		
		/// <summary>
		/// Sends ID 33004 with one Collections value, written through MyMarshaler.
		/// </summary>
		public bool NOTI_Collections(HostID remote, RmiContext rmiContext, QuavaRen.CDungeon.Collections collections)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33004;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, collections);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33004);
		}
		/// <summary>
		/// Same single-field payload, with the list of remotes passed through to RmiSend.
		/// </summary>
		public bool NOTI_Collections(HostID[] remotes, RmiContext rmiContext, QuavaRen.CDungeon.Collections collections)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33004;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, collections);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33004);
		}
		
		/// <summary>
		/// Sends ID 33005 with the EnterRoom result and then start_pos. The Unity vector goes
		/// through MyMarshaler, like the other game types, not through ProudNet's Marshaler.
		/// </summary>
		public bool RES_EnterRoom(HostID remote, RmiContext rmiContext, QuavaRen.EnterRoom result, UnityEngine.Vector3 start_pos)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33005;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			QuavaRen.MyMarshaler.Write(__pnsMessage, start_pos);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33005);
		}
		/// <summary>
		/// Same result-then-position layout as the single-target overload.
		/// </summary>
		public bool RES_EnterRoom(HostID[] remotes, RmiContext rmiContext, QuavaRen.EnterRoom result, UnityEngine.Vector3 start_pos)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33005;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			QuavaRen.MyMarshaler.Write(__pnsMessage, start_pos);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33005);
		}
		
		/// <summary>
		/// Sends ID 33006 with one CBattleHeroInfo. This is a different type from the
		/// CMyBattleHeroInfo sent with ID 33003, so the two are read with different routines.
		/// </summary>
		public bool NOTI_EnterHero(HostID remote, RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33006;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, hero);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33006);
		}
		/// <summary>
		/// Same single-field payload, passed to every HostID in remotes through RmiSend.
		/// </summary>
		public bool NOTI_EnterHero(HostID[] remotes, RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33006;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, hero);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33006);
		}
		
		/// <summary>
		/// Sends ID 33007 with two lists, hero_list first and then objects, both through
		/// MyMarshaler. Both lists are written on every call whatever their length. The reader must
		/// take them in this order because their element types differ.
		/// </summary>
		public bool NOTI_ObjectsList(HostID remote, RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> hero_list, System.Collections.Generic.List<QuavaRen.CDungeon.ObjectCreated> objects)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33007;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, hero_list);
			QuavaRen.MyMarshaler.Write(__pnsMessage, objects);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33007);
		}
		/// <summary>
		/// Same two-list layout, hero_list before objects, for an array of targets.
		/// </summary>
		public bool NOTI_ObjectsList(HostID[] remotes, RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo> hero_list, System.Collections.Generic.List<QuavaRen.CDungeon.ObjectCreated> objects)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33007;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, hero_list);
			QuavaRen.MyMarshaler.Write(__pnsMessage, objects);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33007);
		}
		
		/// <summary>
		/// Sends ID 33008 with six fields. hero_index (long) and stop (bool) go through ProudNet's
		/// Marshaler, followed by four Vector3 values through MyMarshaler in the order current_pos,
		/// next_pos, rotation, velocity. All four vectors share one type, so swapping two of them
		/// would still build and read without error but would hand the client the wrong vectors.
		/// </summary>
		public bool NOTI_HeroMove(HostID remote, RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33008;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			Marshaler.Write(__pnsMessage, stop);
			QuavaRen.MyMarshaler.Write(__pnsMessage, current_pos);
			QuavaRen.MyMarshaler.Write(__pnsMessage, next_pos);
			QuavaRen.MyMarshaler.Write(__pnsMessage, rotation);
			QuavaRen.MyMarshaler.Write(__pnsMessage, velocity);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33008);
		}
		/// <summary>
		/// Same six-field order as the single-target overload; any change to the order must be made
		/// in both methods and on the reading side.
		/// </summary>
		public bool NOTI_HeroMove(HostID[] remotes, RmiContext rmiContext, long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33008;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			Marshaler.Write(__pnsMessage, stop);
			QuavaRen.MyMarshaler.Write(__pnsMessage, current_pos);
			QuavaRen.MyMarshaler.Write(__pnsMessage, next_pos);
			QuavaRen.MyMarshaler.Write(__pnsMessage, rotation);
			QuavaRen.MyMarshaler.Write(__pnsMessage, velocity);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33008);
		}
		
		/// <summary>
		/// Sends ID 33009 with one list of HeroInfoSimple entries, written through MyMarshaler.
		/// </summary>
		public bool RES_FriendList(HostID remote, RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CDungeon.HeroInfoSimple> list)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33009;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, list);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33009);
		}
		/// <summary>
		/// Same single-list payload for an array of targets.
		/// </summary>
		public bool RES_FriendList(HostID[] remotes, RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CDungeon.HeroInfoSimple> list)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33009;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, list);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33009);
		}
		
		/// <summary>
		/// Sends ID 33010 with three fields: the Entrance result through MyMarshaler, then addr (a
		/// NamedAddrPort) and room_index (an int), both through ProudNet's Marshaler.
		/// </summary>
		public bool RES_ChannelChange(HostID remote, RmiContext rmiContext, QuavaRen.CDungeon.Entrance.Result result, Nettention.Proud.NamedAddrPort addr, int room_index)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33010;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, addr);
			Marshaler.Write(__pnsMessage, room_index);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33010);
		}
		/// <summary>
		/// Same result, addr, room_index layout as the single-target overload.
		/// </summary>
		public bool RES_ChannelChange(HostID[] remotes, RmiContext rmiContext, QuavaRen.CDungeon.Entrance.Result result, Nettention.Proud.NamedAddrPort addr, int room_index)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33010;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, addr);
			Marshaler.Write(__pnsMessage, room_index);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33010);
		}
		
		/// <summary>
		/// Sends ID 33011 with the ReqTownServer result through MyMarshaler and then town_addr
		/// through ProudNet's Marshaler.
		/// </summary>
		public bool RES_TownServerAddress(HostID remote, RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort town_addr)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33011;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, town_addr);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33011);
		}
		/// <summary>
		/// Same two-field layout, passed to RmiSend with the given remotes.
		/// </summary>
		public bool RES_TownServerAddress(HostID[] remotes, RmiContext rmiContext, QuavaRen.ReqTownServer result, Nettention.Proud.NamedAddrPort town_addr)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33011;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, town_addr);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33011);
		}
		
		/// <summary>
		/// Sends ID 33012 with three fields whose marshalers alternate: result through MyMarshaler,
		/// account_idnex (a long) through ProudNet's Marshaler, then target_server through
		/// MyMarshaler. Each field must be read with its matching routine.
		/// </summary>
		public bool RES_Move_Server(HostID remote, RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long account_idnex, QuavaRen.ServerMode target_server)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33012;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, account_idnex);
			QuavaRen.MyMarshaler.Write(__pnsMessage, target_server);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33012);
		}
		/// <summary>
		/// Same three-field layout and marshaler choice as the single-target overload.
		/// </summary>
		public bool RES_Move_Server(HostID[] remotes, RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long account_idnex, QuavaRen.ServerMode target_server)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33012;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, account_idnex);
			QuavaRen.MyMarshaler.Write(__pnsMessage, target_server);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33012);
		}
		
		/// <summary>
		/// Sends ID 33013 with one OutRoom result through MyMarshaler.
		/// </summary>
		public bool RES_OutRoom(HostID remote, RmiContext rmiContext, QuavaRen.OutRoom result)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33013;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33013);
		}
		/// <summary>
		/// Same single-field payload for an array of targets.
		/// </summary>
		public bool RES_OutRoom(HostID[] remotes, RmiContext rmiContext, QuavaRen.OutRoom result)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33013;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33013);
		}
		
		/// <summary>
		/// Sends ID 33014 with only hero_index, a long written through ProudNet's Marshaler. No
		/// game type appears in this payload.
		/// </summary>
		public bool NOTI_OutHero(HostID remote, RmiContext rmiContext, long hero_index)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33014;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33014);
		}
		/// <summary>
		/// Same single long payload, passed straight to RmiSend.
		/// </summary>
		public bool NOTI_OutHero(HostID[] remotes, RmiContext rmiContext, long hero_index)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33014;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33014);
		}
		
		/// <summary>
		/// Sends ID 33015 with one Logout result through MyMarshaler.
		/// </summary>
		public bool RES_Logout(HostID remote, RmiContext rmiContext, QuavaRen.Logout result)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33015;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33015);
		}
		/// <summary>
		/// Same single-field payload for an array of targets.
		/// </summary>
		public bool RES_Logout(HostID[] remotes, RmiContext rmiContext, QuavaRen.Logout result)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33015;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33015);
		}
		
		/// <summary>
		/// Sends ID 33016 with hero_index through ProudNet's Marshaler and then friend_list through
		/// MyMarshaler. The list holds plain longs, yet the list as a whole goes through
		/// MyMarshaler.
		/// </summary>
		public bool NOTI_EnterHeroFriendList(HostID remote, RmiContext rmiContext, long hero_index, System.Collections.Generic.List<long> friend_list)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33016;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			QuavaRen.MyMarshaler.Write(__pnsMessage, friend_list);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33016);
		}
		/// <summary>
		/// Same hero_index-then-list layout as the single-target overload.
		/// </summary>
		public bool NOTI_EnterHeroFriendList(HostID[] remotes, RmiContext rmiContext, long hero_index, System.Collections.Generic.List<long> friend_list)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33016;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			QuavaRen.MyMarshaler.Write(__pnsMessage, friend_list);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33016);
		}
		
		/// <summary>
		/// Sends ID 33017 with the Collect result through MyMarshaler, then obj_index (long) and
		/// expire_time (uint) through ProudNet's Marshaler. For example, result, 7 and 300 are
		/// written in that order after the ID.
		/// </summary>
		public bool RES_CollectStart(HostID remote, RmiContext rmiContext, QuavaRen.CDungeon.Collect.Result result, long obj_index, uint expire_time)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33017;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, obj_index);
			Marshaler.Write(__pnsMessage, expire_time);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33017);
		}
		/// <summary>
		/// Same three-field layout, with remotes handed to RmiSend unchanged.
		/// </summary>
		public bool RES_CollectStart(HostID[] remotes, RmiContext rmiContext, QuavaRen.CDungeon.Collect.Result result, long obj_index, uint expire_time)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33017;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, result);
			Marshaler.Write(__pnsMessage, obj_index);
			Marshaler.Write(__pnsMessage, expire_time);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33017);
		}
		
		/// <summary>
		/// Sends ID 33018. Its layout matches ID 33017 except that the leading field is hero_index,
		/// a long, in place of the result. All three fields go through ProudNet's Marshaler, so a
		/// reader cannot reuse the 33017 routine for it.
		/// </summary>
		public bool NOTI_CollectStart(HostID remote, RmiContext rmiContext, long hero_index, long obj_index, uint expire_time)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33018;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			Marshaler.Write(__pnsMessage, obj_index);
			Marshaler.Write(__pnsMessage, expire_time);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33018);
		}
		/// <summary>
		/// Same hero_index, obj_index, expire_time order for an array of targets.
		/// </summary>
		public bool NOTI_CollectStart(HostID[] remotes, RmiContext rmiContext, long hero_index, long obj_index, uint expire_time)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33018;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			Marshaler.Write(__pnsMessage, obj_index);
			Marshaler.Write(__pnsMessage, expire_time);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33018);
		}
		
		/// <summary>
		/// Sends ID 33019 with hero_index and then obj_index, both longs through ProudNet's
		/// Marshaler. Since both fields share a type, their order is the only thing that tells them
		/// apart when read.
		/// </summary>
		public bool NOTI_CollectComplete(HostID remote, RmiContext rmiContext, long hero_index, long obj_index)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33019;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			Marshaler.Write(__pnsMessage, obj_index);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33019);
		}
		/// <summary>
		/// Same two-long layout for an array of targets.
		/// </summary>
		public bool NOTI_CollectComplete(HostID[] remotes, RmiContext rmiContext, long hero_index, long obj_index)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33019;
			__pnsMessage.Write(__pnsRMIID);
			Marshaler.Write(__pnsMessage, hero_index);
			Marshaler.Write(__pnsMessage, obj_index);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33019);
		}
		
		/// <summary>
		/// Sends ID 33020 with one CRewardList, written through MyMarshaler.
		/// </summary>
		public bool NOTI_CollectReward(HostID remote, RmiContext rmiContext, QuavaRen.CRewardList reward_info)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33020;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, reward_info);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33020);
		}
		/// <summary>
		/// Same single-field payload, passed through to RmiSend.
		/// </summary>
		public bool NOTI_CollectReward(HostID[] remotes, RmiContext rmiContext, QuavaRen.CRewardList reward_info)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33020;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, reward_info);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33020);
		}
		
		/// <summary>
		/// Sends ID 33021 with one ObjectCreated, which is the same type as the elements of the
		/// objects list sent with ID 33007.
		/// </summary>
		public bool NOTI_ObjectSpawn(HostID remote, RmiContext rmiContext, QuavaRen.CDungeon.ObjectCreated obj)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33021;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, obj);
			HostID[] __pnsDestinations = {remote};
			return base.RmiSend(__pnsDestinations, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33021);
		}
		/// <summary>
		/// Same single-object payload for an array of targets.
		/// </summary>
		public bool NOTI_ObjectSpawn(HostID[] remotes, RmiContext rmiContext, QuavaRen.CDungeon.ObjectCreated obj)
		{
			Nettention.Proud.Message __pnsMessage = new Nettention.Proud.Message();
			__pnsMessage.SimplePacketMode = base.core.IsSimplePacketMode();
			RmiID __pnsRMIID = (Nettention.Proud.RmiID)33021;
			__pnsMessage.Write(__pnsRMIID);
			QuavaRen.MyMarshaler.Write(__pnsMessage, obj);
			return base.RmiSend(remotes, rmiContext, __pnsMessage, "", (Nettention.Proud.RmiID)33021);
		}
		

		/// <summary>
		/// Overrides the base class query for the RMI IDs this proxy covers. It returns the list
		/// held by Common rather than building one here, so the IDs hard-coded in the methods above
		/// need to agree with that list.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
