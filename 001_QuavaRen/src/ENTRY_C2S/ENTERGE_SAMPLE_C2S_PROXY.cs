/*
 * Defines the message IDs for client-to-server requests and a proxy that turns each request call
 * into a Proud Message and sends it through the inherited RmiSend. Each request has two overloads
 * that build identical messages. One takes a single remote and wraps it in a one-element array.
 * The other passes an array of remotes through unchanged. Every message starts with its RmiID,
 * followed by the arguments in parameter order, so the receiving side must read them back in that
 * exact order. GetRmiIDList reports Common.RmiIDList, so the constants, that list and the literal
 * IDs inside each method must all agree.
 */
using System;
using Nettention.Proud;

namespace ENTRY_C2S
{
	/// <summary>
	/// Holds the request IDs as named constants. The Proxy methods do not reference these
	/// constants; they repeat the numbers as literal casts. Changing an ID therefore means editing
	/// the constant, its RmiIDList entry, and both overloads, each of which uses the ID twice.
	/// </summary>
	public class Common
	{		
		/// <summary>
		/// The IDs run consecutively from 20001 to 20013. The server-to-client IDs start at 21001,
		/// so the two ranges stay apart only while request IDs remain below 21001.
		/// </summary>
		public const Nettention.Proud.RmiID REQ_AccountCreate = (Nettention.Proud.RmiID)20001;
		public const Nettention.Proud.RmiID REQ_AccountAuthentication = (Nettention.Proud.RmiID)20002;
		public const Nettention.Proud.RmiID REQ_LobbyList = (Nettention.Proud.RmiID)20003;
		public const Nettention.Proud.RmiID REQ_MoveToLobby = (Nettention.Proud.RmiID)20004;
		public const Nettention.Proud.RmiID REQ_Logout = (Nettention.Proud.RmiID)20005;
		public const Nettention.Proud.RmiID REQ_CreateAccount_atServer = (Nettention.Proud.RmiID)20006;
		public const Nettention.Proud.RmiID REQ_Ping = (Nettention.Proud.RmiID)20007;
		public const Nettention.Proud.RmiID REQ_SdkConnect = (Nettention.Proud.RmiID)20008;
		public const Nettention.Proud.RmiID REQ_AccountAuthentication_platform = (Nettention.Proud.RmiID)20009;
		public const Nettention.Proud.RmiID REQ_SendDeviceInfo = (Nettention.Proud.RmiID)20010;
		public const Nettention.Proud.RmiID REQ_Reconnect_User = (Nettention.Proud.RmiID)20011;
		public const Nettention.Proud.RmiID REQ_Move_Server = (Nettention.Proud.RmiID)20012;
		public const Nettention.Proud.RmiID REQ_PatchJson = (Nettention.Proud.RmiID)20013;
		

		/// <summary>
		/// Lists the same 13 values as the constants, once each and in ascending order. A new
		/// request needs an entry here as well as a constant, or GetRmiIDList will not report it.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]{ 
			(Nettention.Proud.RmiID)20001,
			(Nettention.Proud.RmiID)20002,
			(Nettention.Proud.RmiID)20003,
			(Nettention.Proud.RmiID)20004,
			(Nettention.Proud.RmiID)20005,
			(Nettention.Proud.RmiID)20006,
			(Nettention.Proud.RmiID)20007,
			(Nettention.Proud.RmiID)20008,
			(Nettention.Proud.RmiID)20009,
			(Nettention.Proud.RmiID)20010,
			(Nettention.Proud.RmiID)20011,
			(Nettention.Proud.RmiID)20012,
			(Nettention.Proud.RmiID)20013,
		};
	}

	/// <summary>
	/// The inherited core field is read on every call, so it must be set before any request method
	/// runs, or the call throws. Every method returns RmiSend's bool unchanged and adds no checks
	/// of its own.
	/// </summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
	    const String RmiName_REQ_AccountCreate = "";
	    const String RmiName_REQ_AccountAuthentication = "";
	    const String RmiName_REQ_LobbyList = "";
	    const String RmiName_REQ_MoveToLobby = "";
	    const String RmiName_REQ_Logout = "";
	    const String RmiName_REQ_CreateAccount_atServer = "";
	    const String RmiName_REQ_Ping = "";
	    const String RmiName_REQ_SdkConnect = "";
	    const String RmiName_REQ_AccountAuthentication_platform = "";
	    const String RmiName_REQ_SendDeviceInfo = "";
	    const String RmiName_REQ_Reconnect_User = "";
	    const String RmiName_REQ_Move_Server = "";
	    const String RmiName_REQ_PatchJson = "";
	    const String RmiName_First = "";

		/// <summary>
		/// The message carries ID 20001 followed by accountID and then password, both as strings.
		/// </summary>
		public bool REQ_AccountCreate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.String accountID,System.String password)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            // The packet mode is copied from the core for each new message, so every message is
            // encoded the way the core currently expects.
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // The ID is written before any argument so the receiver can choose a handler before it
            // reads the payload.
            __msg.Write((Nettention.Proud.RmiID)20001);
			Marshaler.Write(__msg, accountID);Marshaler.Write(__msg, password);
            
			
			// The ID is passed to RmiSend again alongside the message, and string.Empty is passed
			// for the name argument. The result is whatever RmiSend reports.
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20001);
		}

		/// <summary>
		/// Builds the same bytes as the single-remote overload. The only difference is that the
		/// caller's array goes straight to RmiSend.
		/// </summary>
		public bool REQ_AccountCreate(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.String accountID,System.String password)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20001);
			Marshaler.Write(__msg, accountID);Marshaler.Write(__msg, password);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20001);
		}

		/// <summary>
		/// The layout is accountID, then password, then the Int64 credential, after ID 20002.
		/// </summary>
		public bool REQ_AccountAuthentication(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.String accountID,System.String password,System.Int64 credential)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20002);
			// The credential is written last. A receiver that read it before the strings would
			// misparse the whole message.
			Marshaler.Write(__msg, accountID);Marshaler.Write(__msg, password);Marshaler.Write(__msg, credential);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20002);
		}

		public bool REQ_AccountAuthentication(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.String accountID,System.String password,System.Int64 credential)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20002);
			Marshaler.Write(__msg, accountID);Marshaler.Write(__msg, password);Marshaler.Write(__msg, credential);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20002);
		}

		/// <summary>
		/// Takes no arguments, so the message holds only ID 20003.
		/// </summary>
		public bool REQ_LobbyList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20003);
			
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20003);
		}

		public bool REQ_LobbyList(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20003);
			
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20003);
		}

		/// <summary>
		/// Like REQ_LobbyList, the payload is only the ID, here 20004.
		/// </summary>
		public bool REQ_MoveToLobby(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20004);
			
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20004);
		}

		public bool REQ_MoveToLobby(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20004);
			
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20004);
		}

		/// <summary>
		/// The message holds only ID 20005, with no arguments after it.
		/// </summary>
		public bool REQ_Logout(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20005);
			
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20005);
		}

		public bool REQ_Logout(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20005);
			
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20005);
		}

		/// <summary>
		/// The single argument, deviceID, is sent as a string, unlike the Int64 deviceID in
		/// REQ_SendDeviceInfo.
		/// </summary>
		public bool REQ_CreateAccount_atServer(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.String deviceID)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20006);
			Marshaler.Write(__msg, deviceID);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20006);
		}

		public bool REQ_CreateAccount_atServer(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.String deviceID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20006);
			Marshaler.Write(__msg, deviceID);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20006);
		}

		/// <summary>
		/// The tick value is written as an Int32 immediately after ID 20007.
		/// </summary>
		public bool REQ_Ping(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Int32 tick)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20007);
			Marshaler.Write(__msg, tick);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20007);
		}

		public bool REQ_Ping(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.Int32 tick)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20007);
			Marshaler.Write(__msg, tick);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20007);
		}

		/// <summary>
		/// PlatformBindState is written through QuavaRen.MyMarshaler rather than Marshaler. Any new
		/// custom argument type needs a matching Write overload there.
		/// </summary>
		public bool REQ_SdkConnect(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,System.String id,System.String accessToken,QuavaRen.PlatformBindState type)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20008);
			// The custom PlatformBindState value is written last, after the Int64 accountIndex and
			// the two strings.
			Marshaler.Write(__msg, accountIndex);Marshaler.Write(__msg, id);Marshaler.Write(__msg, accessToken);QuavaRen.MyMarshaler.Write(__msg, type);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20008);
		}

		public bool REQ_SdkConnect(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,System.String id,System.String accessToken,QuavaRen.PlatformBindState type)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20008);
			// Uses the same write order as the single-remote overload: Int64, string, string, then
			// PlatformBindState.
			Marshaler.Write(__msg, accountIndex);Marshaler.Write(__msg, id);Marshaler.Write(__msg, accessToken);QuavaRen.MyMarshaler.Write(__msg, type);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20008);
		}

		/// <summary>
		/// The layout differs from REQ_AccountAuthentication. After ID 20009 come two strings, then
		/// PlatformBindState through MyMarshaler, then the Int64 credential, then the Int32
		/// sendOrder.
		/// </summary>
		public bool REQ_AccountAuthentication_platform(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.String sdkID,System.String accessToken,QuavaRen.PlatformBindState type,System.Int64 credential,System.Int32 sendOrder)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20009);
			// PlatformBindState sits in the middle of this message, so a mismatch in its encoded
			// size would shift how the receiver reads credential and sendOrder.
			Marshaler.Write(__msg, sdkID);Marshaler.Write(__msg, accessToken);QuavaRen.MyMarshaler.Write(__msg, type);Marshaler.Write(__msg, credential);Marshaler.Write(__msg, sendOrder);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20009);
		}

		public bool REQ_AccountAuthentication_platform(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.String sdkID,System.String accessToken,QuavaRen.PlatformBindState type,System.Int64 credential,System.Int32 sendOrder)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20009);
			Marshaler.Write(__msg, sdkID);Marshaler.Write(__msg, accessToken);QuavaRen.MyMarshaler.Write(__msg, type);Marshaler.Write(__msg, credential);Marshaler.Write(__msg, sendOrder);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20009);
		}

		/// <summary>
		/// The device info object is serialized by QuavaRen.MyMarshaler between the two Int64 values.
		/// Changes to its layout must match on the server.
		/// </summary>
		public bool REQ_SendDeviceInfo(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,QuavaRen.CDeviceInfo device_info,System.Int64 deviceID)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20010);
			// The write order is Int64 accountIndex, then the device info object, then the Int64
			// deviceID.
			Marshaler.Write(__msg, accountIndex);QuavaRen.MyMarshaler.Write(__msg, device_info);Marshaler.Write(__msg, deviceID);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20010);
		}

		public bool REQ_SendDeviceInfo(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,QuavaRen.CDeviceInfo device_info,System.Int64 deviceID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20010);
			Marshaler.Write(__msg, accountIndex);QuavaRen.MyMarshaler.Write(__msg, device_info);Marshaler.Write(__msg, deviceID);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20010);
		}

		/// <summary>
		/// The layout is accountIndex, then credential (both Int64), then dstHostID. The HostID is
		/// written through the standard Marshaler, not MyMarshaler.
		/// </summary>
		public bool REQ_Reconnect_User(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,System.Int64 credential,Nettention.Proud.HostID dstHostID)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20011);
			Marshaler.Write(__msg, accountIndex);Marshaler.Write(__msg, credential);Marshaler.Write(__msg, dstHostID);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20011);
		}

		public bool REQ_Reconnect_User(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,System.Int64 credential,Nettention.Proud.HostID dstHostID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20011);
			Marshaler.Write(__msg, accountIndex);Marshaler.Write(__msg, credential);Marshaler.Write(__msg, dstHostID);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20011);
		}

		/// <summary>
		/// The target ServerMode is written through QuavaRen.MyMarshaler after the Int64 account
		/// index.
		/// </summary>
		public bool REQ_Move_Server(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,QuavaRen.ServerMode targetServerMode)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20012);
			// After ID 20012 come the Int64 accountIndex and then the ServerMode value.
			Marshaler.Write(__msg, accountIndex);QuavaRen.MyMarshaler.Write(__msg, targetServerMode);
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20012);
		}

		public bool REQ_Move_Server(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,System.Int64 accountIndex,QuavaRen.ServerMode targetServerMode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20012);
			Marshaler.Write(__msg, accountIndex);QuavaRen.MyMarshaler.Write(__msg, targetServerMode);
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20012);
		}

		/// <summary>
		/// The payload is only ID 20013, with no arguments.
		/// </summary>
		public bool REQ_PatchJson(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
		{
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20013);
			
            
			
			return RmiSend(new Nettention.Proud.HostID[1]{ remote }, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20013);
		}

		public bool REQ_PatchJson(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            __msg.Write((Nettention.Proud.RmiID)20013);
			
            
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)20013);
		}



		/// <summary>
		/// Returns the shared static array itself rather than a copy, so any change to
		/// Common.RmiIDList changes what this proxy reports.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
