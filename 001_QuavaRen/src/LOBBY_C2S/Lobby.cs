/*
 * Gives each lobby message a numeric ID: client requests use 22001–22011 and server replies and
 * notices use 23001–23017. The Proxy class turns each request into a network message. Every Proxy
 * method creates a fresh Message and copies SimplePacketMode from core before writing anything. It
 * then writes the request's RmiID, then the arguments in parameter order, and hands the result to
 * RmiSend. Each request has two overloads: one for a single host, which it wraps into a
 * one-element array, and one for many hosts. GetRmiIDList reports the client-side ID list to the
 * RmiProxy base class.
 */
using System; 
using Nettention.Proud; 
using Object = System.Object; 
using Byte = System.Byte; 

// =======================================================
// Auto-generated source for LOBBY_C2S
namespace LOBBY_C2S 
{ 
    /// <summary>
    /// Client-to-server IDs run consecutively from 22001, one per request, with one Proxy method
    /// pair per request. The receiving side must use the same numbers, because the ID is the first
    /// value in every message body.
    /// </summary>
    public class Common 
	{
		public const RmiID REQ_CredentialCheck = (RmiID)22001;
		public const RmiID REQ_HeroCreate = (RmiID)22002;
		public const RmiID REQ_HeroList = (RmiID)22003;
		public const RmiID REQ_HeroSelect = (RmiID)22004;
		public const RmiID REQ_Logout = (RmiID)22005;
		public const RmiID REQ_TownList = (RmiID)22006;
		public const RmiID REQ_TownServerAddress = (RmiID)22007;
		public const RmiID REQ_String = (RmiID)22008;
		public const RmiID REQ_Ping = (RmiID)22009;
		public const RmiID REQ_Reconnect_User = (RmiID)22010;
		public const RmiID REQ_Move_Server = (RmiID)22011;

        /// <summary>
        /// Holds every C2S constant once, in declaration order, and GetRmiIDList returns this
        /// array. Adding a REQ constant without adding it here leaves it out of that list.
        /// </summary>
        public static RmiID[] RmiIDList = new RmiID[] {
			REQ_CredentialCheck, 
			REQ_HeroCreate, 
			REQ_HeroList, 
			REQ_HeroSelect, 
			REQ_Logout, 
			REQ_TownList, 
			REQ_TownServerAddress, 
			REQ_String, 
			REQ_Ping, 
			REQ_Reconnect_User, 
			REQ_Move_Server, 
		};

	
    } 




 
} // LOBBY_C2S
// =======================================================


// =======================================================
// Auto-generated source for LOBBY_S2C
namespace LOBBY_S2C 
{ 
    /// <summary>
    /// Server-to-client IDs use the separate 23xxx range, so no reply ID collides with a 22xxx
    /// request ID. The hero and town lists each have three distinct IDs (Begin, Add, End) instead
    /// of one.
    /// </summary>
    public class Common 
	{
		/// <summary>
		/// RES_CredentialCheck is 23001, the reply counterpart of REQ_CredentialCheck at 22001. The
		/// other paired names line up less neatly, because the list replies take three IDs each.
		/// </summary>
		public const RmiID RES_CredentialCheck = (RmiID)23001;
		public const RmiID RES_HeroCreate = (RmiID)23002;
		public const RmiID RES_HeroListBegin = (RmiID)23003;
		public const RmiID RES_HeroListAdd = (RmiID)23004;
		public const RmiID RES_HeroListEnd = (RmiID)23005;
		public const RmiID RES_HeroSelect = (RmiID)23006;
		public const RmiID RES_Logout = (RmiID)23007;
		public const RmiID RES_TownListBegin = (RmiID)23008;
		public const RmiID RES_TownListAdd = (RmiID)23009;
		public const RmiID RES_TownListEnd = (RmiID)23010;
		public const RmiID RES_TownServerAddress = (RmiID)23011;
		public const RmiID RES_String = (RmiID)23012;
		public const RmiID RES_Ping = (RmiID)23013;
		public const RmiID RES_Reconnect_User = (RmiID)23014;
		public const RmiID RES_Move_Server = (RmiID)23015;
		public const RmiID RES_CommonError = (RmiID)23016;
		/// <summary>
		/// NOTI_Signboard takes the last number, 23017, in the reply range, and no request constant
		/// shares its name.
		/// </summary>
		public const RmiID NOTI_Signboard = (RmiID)23017;

        /// <summary>
        /// Lists all 17 S2C constants in declaration order, in the same way RmiIDList in
        /// LOBBY_C2S.Common lists the requests.
        /// </summary>
        public static RmiID[] RmiIDList = new RmiID[] {
			RES_CredentialCheck, 
			RES_HeroCreate, 
			RES_HeroListBegin, 
			RES_HeroListAdd, 
			RES_HeroListEnd, 
			RES_HeroSelect, 
			RES_Logout, 
			RES_TownListBegin, 
			RES_TownListAdd, 
			RES_TownListEnd, 
			RES_TownServerAddress, 
			RES_String, 
			RES_Ping, 
			RES_Reconnect_User, 
			RES_Move_Server, 
			RES_CommonError, 
			NOTI_Signboard, 
		};

	
    } 



}; // end of namespace
// =======================================================


// =======================================================
// Auto-generated source for LOBBY_C2S

namespace LOBBY_C2S 
{ 
    /// <summary>
    /// Turns typed lobby requests into messages. The core field and the RmiSend method it relies on
    /// come from the RmiProxy base class.
    /// </summary>
    public class Proxy : RmiProxy
	{ 
		/// <summary>
		/// Each RmiName constant goes to RmiSend as the name argument next to its matching ID. The
		/// message body itself carries the ID, not the name.
		/// </summary>
		private const string RmiName_REQ_CredentialCheck = ""; 
		private const string RmiName_REQ_HeroCreate = ""; 
		private const string RmiName_REQ_HeroList = ""; 
		private const string RmiName_REQ_HeroSelect = ""; 
		private const string RmiName_REQ_Logout = ""; 
		private const string RmiName_REQ_TownList = ""; 
		private const string RmiName_REQ_TownServerAddress = ""; 
		private const string RmiName_REQ_String = ""; 
		private const string RmiName_REQ_Ping = ""; 
		private const string RmiName_REQ_Reconnect_User = ""; 
		private const string RmiName_REQ_Move_Server = ""; 


		private const string RmiName_First = ""; 



		/// <summary>
		/// The single-host overload wraps remote in a one-element array so that it can share the
		/// array-based RmiSend. Its bool result is whatever RmiSend returns.
		/// </summary>
		public bool REQ_CredentialCheck( HostID remote, RmiContext rmiContext, Int64 accountIndex , Int64 credential )
		{
			// A new Message is built on every call, so two sends never share a buffer.
			Message msg = new Message(); 
			// SimplePacketMode is set before any Write call, so the ID and the arguments are all
			// written in the same mode.
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_CredentialCheck; 
			// The ID must be the first thing written. The receiver reads it first to choose how to
			// decode the rest of the message.
			msg.Write(__rmiID); 
			// accountIndex is written before credential, and both are Int64. If the two writes
			// were swapped, the reader would assign each value to the wrong field.
			Marshaler.Write(msg, accountIndex); 
			Marshaler.Write(msg, credential); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_CredentialCheck, (RmiID)LOBBY_C2S.Common.REQ_CredentialCheck); 
		}

		/// <summary>
		/// Builds the same bytes as the single-host overload but passes the whole remotes array to
		/// RmiSend in one call.
		/// </summary>
		public bool REQ_CredentialCheck( HostID[] remotes, RmiContext rmiContext, Int64 accountIndex , Int64 credential )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_CredentialCheck; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, accountIndex); 
			Marshaler.Write(msg, credential); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_CredentialCheck, (RmiID)LOBBY_C2S.Common.REQ_CredentialCheck); 
		}

		/// <summary>
		/// Worked example: with name "A", templateID 3 and face 1, the body is ID 22002, then "A",
		/// then 3, then 1.
		/// </summary>
		public bool REQ_HeroCreate( HostID remote, RmiContext rmiContext, String name , Int32 templateID , Int32 face )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_HeroCreate; 
			msg.Write(__rmiID); 
			// The string goes first, so the two Int32 values follow its encoded length, whatever
			// that length is.
			Marshaler.Write(msg, name); 
			Marshaler.Write(msg, templateID); 
			Marshaler.Write(msg, face); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_HeroCreate, (RmiID)LOBBY_C2S.Common.REQ_HeroCreate); 
		}

		public bool REQ_HeroCreate( HostID[] remotes, RmiContext rmiContext, String name , Int32 templateID , Int32 face )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_HeroCreate; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, name); 
			Marshaler.Write(msg, templateID); 
			Marshaler.Write(msg, face); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_HeroCreate, (RmiID)LOBBY_C2S.Common.REQ_HeroCreate); 
		}

		/// <summary>
		/// Carries no arguments, so the message body is just the ID 22003.
		/// </summary>
		public bool REQ_HeroList( HostID remote, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_HeroList; 
			msg.Write(__rmiID); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_HeroList, (RmiID)LOBBY_C2S.Common.REQ_HeroList); 
		}

		public bool REQ_HeroList( HostID[] remotes, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_HeroList; 
			msg.Write(__rmiID); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_HeroList, (RmiID)LOBBY_C2S.Common.REQ_HeroList); 
		}

		/// <summary>
		/// The body is the ID followed by one Int64, heroIndex.
		/// </summary>
		public bool REQ_HeroSelect( HostID remote, RmiContext rmiContext, Int64 heroIndex )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_HeroSelect; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, heroIndex); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_HeroSelect, (RmiID)LOBBY_C2S.Common.REQ_HeroSelect); 
		}

		public bool REQ_HeroSelect( HostID[] remotes, RmiContext rmiContext, Int64 heroIndex )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_HeroSelect; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, heroIndex); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_HeroSelect, (RmiID)LOBBY_C2S.Common.REQ_HeroSelect); 
		}

		/// <summary>
		/// Logout sends only its ID, 22005, with no identifying fields. The receiver has to know
		/// who is logging out from the connection the message arrives on.
		/// </summary>
		public bool REQ_Logout( HostID remote, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Logout; 
			msg.Write(__rmiID); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_Logout, (RmiID)LOBBY_C2S.Common.REQ_Logout); 
		}

		public bool REQ_Logout( HostID[] remotes, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Logout; 
			msg.Write(__rmiID); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_Logout, (RmiID)LOBBY_C2S.Common.REQ_Logout); 
		}

		/// <summary>
		/// Like REQ_HeroList, this sends the bare ID, here 22006.
		/// </summary>
		public bool REQ_TownList( HostID remote, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_TownList; 
			msg.Write(__rmiID); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_TownList, (RmiID)LOBBY_C2S.Common.REQ_TownList); 
		}

		public bool REQ_TownList( HostID[] remotes, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_TownList; 
			msg.Write(__rmiID); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_TownList, (RmiID)LOBBY_C2S.Common.REQ_TownList); 
		}

		/// <summary>
		/// Sends only ID 22007, so the message names no particular town.
		/// </summary>
		public bool REQ_TownServerAddress( HostID remote, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_TownServerAddress; 
			msg.Write(__rmiID); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_TownServerAddress, (RmiID)LOBBY_C2S.Common.REQ_TownServerAddress); 
		}

		public bool REQ_TownServerAddress( HostID[] remotes, RmiContext rmiContext )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_TownServerAddress; 
			msg.Write(__rmiID); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_TownServerAddress, (RmiID)LOBBY_C2S.Common.REQ_TownServerAddress); 
		}

		/// <summary>
		/// Writes the ID followed by a single string.
		/// </summary>
		public bool REQ_String( HostID remote, RmiContext rmiContext, String str )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_String; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, str); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_String, (RmiID)LOBBY_C2S.Common.REQ_String); 
		}

		public bool REQ_String( HostID[] remotes, RmiContext rmiContext, String str )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_String; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, str); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_String, (RmiID)LOBBY_C2S.Common.REQ_String); 
		}

		/// <summary>
		/// tick is sent as an Int32, so its value must fit in that range.
		/// </summary>
		public bool REQ_Ping( HostID remote, RmiContext rmiContext, Int32 tick )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Ping; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, tick); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_Ping, (RmiID)LOBBY_C2S.Common.REQ_Ping); 
		}

		public bool REQ_Ping( HostID[] remotes, RmiContext rmiContext, Int32 tick )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Ping; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, tick); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_Ping, (RmiID)LOBBY_C2S.Common.REQ_Ping); 
		}

		/// <summary>
		/// Repeats the accountIndex and credential pair from REQ_CredentialCheck in the same order,
		/// then adds a HostID as the third field.
		/// </summary>
		public bool REQ_Reconnect_User( HostID remote, RmiContext rmiContext, Int64 accountIndex , Int64 credential , HostID dstHostID )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Reconnect_User; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, accountIndex); 
			Marshaler.Write(msg, credential); 
			// dstHostID goes through the HostID overload of Marshaler.Write, not through the Int64
			// writes above it.
			Marshaler.Write(msg, dstHostID); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_Reconnect_User, (RmiID)LOBBY_C2S.Common.REQ_Reconnect_User); 
		}

		public bool REQ_Reconnect_User( HostID[] remotes, RmiContext rmiContext, Int64 accountIndex , Int64 credential , HostID dstHostID )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Reconnect_User; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, accountIndex); 
			Marshaler.Write(msg, credential); 
			Marshaler.Write(msg, dstHostID); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_Reconnect_User, (RmiID)LOBBY_C2S.Common.REQ_Reconnect_User); 
		}

		/// <summary>
		/// Unlike the other requests, the last field here is written by QuavaRen.MyMarshaler.
		/// </summary>
		public bool REQ_Move_Server( HostID remote, RmiContext rmiContext, Int64 accountIndex , QuavaRen.ServerMode targetServerMode )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Move_Server; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, accountIndex); 
			// targetServerMode goes through QuavaRen.MyMarshaler, not Marshaler. The reading side
			// must decode it with the matching QuavaRen reader, or the value will not round-trip.
			QuavaRen.MyMarshaler.Write(msg, targetServerMode); 

			return RmiSend(new HostID[]{remote}, rmiContext,msg, RmiName_REQ_Move_Server, (RmiID)LOBBY_C2S.Common.REQ_Move_Server); 
		}

		/// <summary>
		/// Like the single-host version, this writes targetServerMode with QuavaRen.MyMarshaler
		/// after accountIndex, and differs only in sending to the whole remotes array.
		/// </summary>
		public bool REQ_Move_Server( HostID[] remotes, RmiContext rmiContext, Int64 accountIndex , QuavaRen.ServerMode targetServerMode )
		{
			Message msg = new Message(); 
			msg.SimplePacketMode = core.IsSimplePacketMode(); 
 
			RmiID __rmiID = (RmiID)LOBBY_C2S.Common.REQ_Move_Server; 
			msg.Write(__rmiID); 
			Marshaler.Write(msg, accountIndex); 
			QuavaRen.MyMarshaler.Write(msg, targetServerMode); 

			return RmiSend(remotes, rmiContext,msg, RmiName_REQ_Move_Server, (RmiID)LOBBY_C2S.Common.REQ_Move_Server); 
		}

        /// <summary>
        /// Returns the LOBBY_C2S list, not the S2C one, because this proxy only sends requests.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        } 

   }  // class 


} // namespace LOBBY_C2S

// =======================================================
