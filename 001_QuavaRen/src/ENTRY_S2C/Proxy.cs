/*
 * Serializes server-to-client replies and notices for the ENTRY_S2C group over ProudNet RMI and
 * sends them to one or more hosts. Every call comes as a pair of overloads. One takes a single
 * HostID and wraps it in a one-element array, and the other takes an array of hosts. Each method
 * builds a fresh Message, copies SimplePacketMode from the inherited core, and writes the
 * SendMessageID value first. It then writes the arguments in parameter order and passes the
 * message to the inherited RmiSend with the same ID. The receiving side must read the fields in
 * exactly this order, so any change to a signature has to be matched there.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace ENTRY_S2C
{
    /// <summary>
    /// Holds no state of its own. Each method depends on the core field and the RmiSend method
    /// inherited from RmiProxy, so calls only make sense once the proxy is attached to a host.
    /// </summary>
    public class Proxy : RmiProxy
    {
        private const string RmiName_RES_AccountCreate = "";
        private const string RmiName_RES_AccountAuthentication = "";
        private const string RmiName_RES_LobbyListBegin = "";
        private const string RmiName_RES_LobbyListAdd = "";
        private const string RmiName_RES_LobbyListEnd = "";
        private const string RmiName_RES_LobbyList = "";
        private const string RmiName_RES_MoveToLobby = "";
        private const string RmiName_RES_Logout = "";
        private const string RmiName_RES_CreateAccount_atServer = "";
        private const string RmiName_RES_Ping = "";
        private const string RmiName_RES_SdkConnect = "";
        private const string RmiName_RES_SendDeviceInfo = "";
        private const string RmiName_NOTI_Reconnect_FirstUserKickout = "";
        private const string RmiName_RES_Reconnect_User = "";
        private const string RmiName_RES_Move_Server = "";
        private const string RmiName_RES_CommonError = "";
        private const string RmiName_RES_PatchJson = "";

        private const string RmiName_First = "";

        
        /// <summary>
        /// Sends the account-creation outcome to one host. The body holds the header ID followed by
        /// result, which is written through QuavaRen.MyMarshaler because AccountCreate is a
        /// QuavaRen type. The bool returned is whatever RmiSend reports for the send.
        /// </summary>
        public bool RES_AccountCreate(HostID remote, RmiContext rmiContext, global::QuavaRen.AccountCreate result)
        {
            // Each call allocates its own Message, so nothing written here leaks into another
            // send. This holds even when several sends run back to back.
            Message msg=new Message();
            // The packet mode is read from core on every call rather than cached. Each message
            // therefore follows the mode the attached core reports at the moment of sending, and
            // it is set before any field is written.
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_AccountCreate;
            // The RmiID is written ahead of the payload because the receiver reads the ID first to
            // choose the handler, and then reads the remaining fields.
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);
            // Wrapping the single host lets both overloads share one RmiSend path that always
            // takes an array.
            HostID[] __remote = new HostID[]{remote};
            // The ID is passed to RmiSend separately from the one already written into the body.
            // The two must stay the same SendMessageID value.
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_AccountCreate);
        }
        /// <summary>
        /// Multi-host form of the account-creation reply. One message body is built and RmiSend
        /// addresses it to every host in remotes, instead of building one message per host.
        /// </summary>
        public bool RES_AccountCreate(HostID[] remotes, RmiContext rmiContext, global::QuavaRen.AccountCreate result)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_AccountCreate;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_AccountCreate);
        }
        /// <summary>
        /// Single-host authentication reply. Its body must stay byte-for-byte identical to the
        /// array overload below, so any field added, removed or reordered here has to be changed in
        /// both methods.
        /// </summary>
        public bool RES_AccountAuthentication(HostID remote, RmiContext rmiContext, global::QuavaRen.AccountAuth result, long accountIndex, long credential, global::QuavaRen.PlatformBindState type, string blockEndTime)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_AccountAuthentication;
            // The field order is result, accountIndex, credential, type, blockEndTime. QuavaRen
            // types go through MyMarshaler and built-in types through ProudNet's Marshaler.
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,credential);global::QuavaRen.MyMarshaler.Write(msg,type);Marshaler.Write(msg,blockEndTime);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_AccountAuthentication);
        }
        /// <summary>
        /// Array form of the authentication reply, with the same five payload fields in the same
        /// order as the single-host overload.
        /// </summary>
        public bool RES_AccountAuthentication(HostID[] remotes, RmiContext rmiContext, global::QuavaRen.AccountAuth result, long accountIndex, long credential, global::QuavaRen.PlatformBindState type, string blockEndTime)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_AccountAuthentication;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,credential);global::QuavaRen.MyMarshaler.Write(msg,type);Marshaler.Write(msg,blockEndTime);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_AccountAuthentication);
        }
        /// <summary>
        /// Sends a message that carries only the header ID and no payload. Nothing in this class
        /// makes callers send Begin before any Add or End, so the order is up to the caller.
        /// </summary>
        public bool RES_LobbyListBegin(HostID remote, RmiContext rmiContext)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyListBegin;
            msg.Write(rmiID);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyListBegin);
        }
        /// <summary>
        /// Multi-host form of the payload-free Begin message.
        /// </summary>
        public bool RES_LobbyListBegin(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyListBegin;
            msg.Write(rmiID);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyListBegin);
        }
        /// <summary>
        /// Carries one lobby entry per message: an int index followed by a NamedAddrPort, both
        /// through ProudNet's Marshaler. Sending three lobbies this way takes three calls to this
        /// method, unlike RES_LobbyList, which sends the whole list at once.
        /// </summary>
        public bool RES_LobbyListAdd(HostID remote, RmiContext rmiContext, int index, NamedAddrPort lobbyAddr)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyListAdd;
            msg.Write(rmiID);Marshaler.Write(msg,index);Marshaler.Write(msg,lobbyAddr);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyListAdd);
        }
        /// <summary>
        /// Array form of the single-entry lobby message, with index written before lobbyAddr.
        /// </summary>
        public bool RES_LobbyListAdd(HostID[] remotes, RmiContext rmiContext, int index, NamedAddrPort lobbyAddr)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyListAdd;
            msg.Write(rmiID);Marshaler.Write(msg,index);Marshaler.Write(msg,lobbyAddr);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyListAdd);
        }
        /// <summary>
        /// Payload-free counterpart of RES_LobbyListBegin. Like Begin, its body is only the header
        /// ID.
        /// </summary>
        public bool RES_LobbyListEnd(HostID remote, RmiContext rmiContext)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyListEnd;
            msg.Write(rmiID);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyListEnd);
        }
        /// <summary>
        /// Multi-host form of the payload-free End message.
        /// </summary>
        public bool RES_LobbyListEnd(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyListEnd;
            msg.Write(rmiID);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyListEnd);
        }
        /// <summary>
        /// Sends the full lobby list in one message. The List of CLobbyInfo goes through
        /// QuavaRen.MyMarshaler, which decides how the count and the items are laid out in the
        /// body.
        /// </summary>
        public bool RES_LobbyList(HostID remote, RmiContext rmiContext, List<global::QuavaRen.CLobbyInfo> lobbies)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyList;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,lobbies);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyList);
        }
        /// <summary>
        /// Array form of the whole-list message. Each host in remotes receives the same serialized
        /// list.
        /// </summary>
        public bool RES_LobbyList(HostID[] remotes, RmiContext rmiContext, List<global::QuavaRen.CLobbyInfo> lobbies)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_LobbyList;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,lobbies);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_LobbyList);
        }
        /// <summary>
        /// The result here is a plain int written by ProudNet's Marshaler, not a QuavaRen result
        /// type as in most other replies. The receiver must read it as an int.
        /// </summary>
        public bool RES_MoveToLobby(HostID remote, RmiContext rmiContext, int result)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_MoveToLobby;
            msg.Write(rmiID);Marshaler.Write(msg,result);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_MoveToLobby);
        }
        /// <summary>
        /// Multi-host form of the lobby-move reply with the same single int payload.
        /// </summary>
        public bool RES_MoveToLobby(HostID[] remotes, RmiContext rmiContext, int result)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_MoveToLobby;
            msg.Write(rmiID);Marshaler.Write(msg,result);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_MoveToLobby);
        }
        /// <summary>
        /// Sends the logout outcome, a QuavaRen.Logout value written through MyMarshaler after the
        /// header ID.
        /// </summary>
        public bool RES_Logout(HostID remote, RmiContext rmiContext, global::QuavaRen.Logout result)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Logout;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_Logout);
        }
        /// <summary>
        /// Array form of the logout reply.
        /// </summary>
        public bool RES_Logout(HostID[] remotes, RmiContext rmiContext, global::QuavaRen.Logout result)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Logout;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_Logout);
        }
        /// <summary>
        /// Writes an int result followed by two strings, accountID and then password, all through
        /// ProudNet's Marshaler. Swapping the two string parameters would not cause a compile
        /// error, but it would swap their meaning on the receiving side.
        /// </summary>
        public bool RES_CreateAccount_atServer(HostID remote, RmiContext rmiContext, int result, string accountID, string password)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_CreateAccount_atServer;
            msg.Write(rmiID);Marshaler.Write(msg,result);Marshaler.Write(msg,accountID);Marshaler.Write(msg,password);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_CreateAccount_atServer);
        }
        /// <summary>
        /// Multi-host form. It writes the same three fields in the same order.
        /// </summary>
        public bool RES_CreateAccount_atServer(HostID[] remotes, RmiContext rmiContext, int result, string accountID, string password)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_CreateAccount_atServer;
            msg.Write(rmiID);Marshaler.Write(msg,result);Marshaler.Write(msg,accountID);Marshaler.Write(msg,password);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_CreateAccount_atServer);
        }
        /// <summary>
        /// Writes back whatever tick value the caller supplies as a single int. For example,
        /// RES_Ping(host, ctx, 12345) produces a body of the header ID followed by 12345.
        /// </summary>
        public bool RES_Ping(HostID remote, RmiContext rmiContext, int tick)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Ping;
            msg.Write(rmiID);Marshaler.Write(msg,tick);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_Ping);
        }
        /// <summary>
        /// Array form of the ping reply. Every host in remotes receives the same tick.
        /// </summary>
        public bool RES_Ping(HostID[] remotes, RmiContext rmiContext, int tick)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Ping;
            msg.Write(rmiID);Marshaler.Write(msg,tick);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_Ping);
        }
        /// <summary>
        /// Unlike the authentication reply, this body starts with accountIndex before the result.
        /// It is followed by the PlatformBindState type and the string id, so the two messages
        /// cannot share one reading routine.
        /// </summary>
        public bool RES_SdkConnect(HostID remote, RmiContext rmiContext, long accountIndex, global::QuavaRen.PlatformBindResult result, global::QuavaRen.PlatformBindState type, string id)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_SdkConnect;
            msg.Write(rmiID);Marshaler.Write(msg,accountIndex);global::QuavaRen.MyMarshaler.Write(msg,result);global::QuavaRen.MyMarshaler.Write(msg,type);Marshaler.Write(msg,id);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_SdkConnect);
        }
        /// <summary>
        /// Multi-host form of the SDK connect reply with the same four-field order.
        /// </summary>
        public bool RES_SdkConnect(HostID[] remotes, RmiContext rmiContext, long accountIndex, global::QuavaRen.PlatformBindResult result, global::QuavaRen.PlatformBindState type, string id)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_SdkConnect;
            msg.Write(rmiID);Marshaler.Write(msg,accountIndex);global::QuavaRen.MyMarshaler.Write(msg,result);global::QuavaRen.MyMarshaler.Write(msg,type);Marshaler.Write(msg,id);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_SdkConnect);
        }
        /// <summary>
        /// Writes the QuavaRen result through MyMarshaler and then the long deviceID through
        /// ProudNet's Marshaler.
        /// </summary>
        public bool RES_SendDeviceInfo(HostID remote, RmiContext rmiContext, global::QuavaRen.SendDeviceInfoResult result, long deviceID)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_SendDeviceInfo;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,deviceID);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_SendDeviceInfo);
        }
        /// <summary>
        /// Array form of the device-info reply.
        /// </summary>
        public bool RES_SendDeviceInfo(HostID[] remotes, RmiContext rmiContext, global::QuavaRen.SendDeviceInfoResult result, long deviceID)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_SendDeviceInfo;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,deviceID);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_SendDeviceInfo);
        }
        /// <summary>
        /// Packs five fields in order: accountIndex, credential, the NamedAddrPort server,
        /// serverMode and dstHostID. Only serverMode goes through MyMarshaler. The HostID written
        /// as data is separate from the host or hosts the message is sent to.
        /// </summary>
        public bool NOTI_Reconnect_FirstUserKickout(HostID remote, RmiContext rmiContext, long accountIndex, long credential, NamedAddrPort server, global::QuavaRen.ServerMode serverMode, HostID dstHostID)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.NOTI_Reconnect_FirstUserKickout;
            msg.Write(rmiID);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,credential);Marshaler.Write(msg,server);global::QuavaRen.MyMarshaler.Write(msg,serverMode);Marshaler.Write(msg,dstHostID);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.NOTI_Reconnect_FirstUserKickout);
        }
        /// <summary>
        /// Multi-host form of the reconnect notice. It keeps dstHostID as a payload field and sends
        /// to remotes.
        /// </summary>
        public bool NOTI_Reconnect_FirstUserKickout(HostID[] remotes, RmiContext rmiContext, long accountIndex, long credential, NamedAddrPort server, global::QuavaRen.ServerMode serverMode, HostID dstHostID)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.NOTI_Reconnect_FirstUserKickout;
            msg.Write(rmiID);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,credential);Marshaler.Write(msg,server);global::QuavaRen.MyMarshaler.Write(msg,serverMode);Marshaler.Write(msg,dstHostID);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.NOTI_Reconnect_FirstUserKickout);
        }
        /// <summary>
        /// Body order is accountIndex, credential, result and then the bool bRequestEnterRoom. The
        /// bool goes last and is written through ProudNet's Marshaler.
        /// </summary>
        public bool RES_Reconnect_User(HostID remote, RmiContext rmiContext, long accountIndex, long credential, global::QuavaRen.ReconnectResult result, bool bRequestEnterRoom)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Reconnect_User;
            msg.Write(rmiID);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,credential);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,bRequestEnterRoom);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_Reconnect_User);
        }
        /// <summary>
        /// Array form of the reconnect reply with the same four fields.
        /// </summary>
        public bool RES_Reconnect_User(HostID[] remotes, RmiContext rmiContext, long accountIndex, long credential, global::QuavaRen.ReconnectResult result, bool bRequestEnterRoom)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Reconnect_User;
            msg.Write(rmiID);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,credential);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,bRequestEnterRoom);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_Reconnect_User);
        }
        /// <summary>
        /// targetServerMode travels as a plain int here, whereas RES_Reconnect notices use the
        /// QuavaRen.ServerMode type. The receiver must read an int at this position.
        /// </summary>
        public bool RES_Move_Server(HostID remote, RmiContext rmiContext, global::QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Move_Server;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,targetServerMode);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_Move_Server);
        }
        /// <summary>
        /// Multi-host form of the server-move reply.
        /// </summary>
        public bool RES_Move_Server(HostID[] remotes, RmiContext rmiContext, global::QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_Move_Server;
            msg.Write(rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,accountIndex);Marshaler.Write(msg,targetServerMode);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_Move_Server);
        }
        /// <summary>
        /// The int parameter rmiID is payload written after result. It is not the message's own
        /// header ID, which is RES_CommonError.
        /// </summary>
        public bool RES_CommonError(HostID remote, RmiContext rmiContext, global::QuavaRen.CommonREQErrorResult result, int rmiID)
        {
            Message msg=new Message();
            // The local is named __rmiID because the parameter already uses the name rmiID.
            // Writing the parameter instead would put the wrong ID in the header.
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID __rmiID=SendMessageID.RES_CommonError;
            msg.Write(__rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,rmiID);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_CommonError);
        }
        /// <summary>
        /// Array form of the common error reply. It uses the same __rmiID local for the header and
        /// writes the int rmiID as data.
        /// </summary>
        public bool RES_CommonError(HostID[] remotes, RmiContext rmiContext, global::QuavaRen.CommonREQErrorResult result, int rmiID)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID __rmiID=SendMessageID.RES_CommonError;
            msg.Write(__rmiID);global::QuavaRen.MyMarshaler.Write(msg,result);Marshaler.Write(msg,rmiID);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_CommonError);
        }
        /// <summary>
        /// Writes one string, patchUrl, through ProudNet's Marshaler after the header ID.
        /// </summary>
        public bool RES_PatchJson(HostID remote, RmiContext rmiContext, string patchUrl)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_PatchJson;
            msg.Write(rmiID);Marshaler.Write(msg,patchUrl);
            HostID[] __remote = new HostID[]{remote};
            return RmiSend(__remote,rmiContext,msg,string.Empty,SendMessageID.RES_PatchJson);
        }
        /// <summary>
        /// Multi-host form of the patch message.
        /// </summary>
        public bool RES_PatchJson(HostID[] remotes, RmiContext rmiContext, string patchUrl)
        {
            Message msg=new Message();
            msg.SimplePacketMode = core.IsSimplePacketMode();RmiID rmiID=SendMessageID.RES_PatchJson;
            msg.Write(rmiID);Marshaler.Write(msg,patchUrl);
            return RmiSend(remotes,rmiContext,msg,string.Empty,SendMessageID.RES_PatchJson);
        }
        /// <summary>
        /// Returns the list held in Common.RmiIDList rather than one built from this class. The IDs
        /// reported for this proxy therefore depend on that shared list containing the
        /// SendMessageID values used above.
        /// </summary>
        public override RmiID[] GetRmiIDList() { return Common.RmiIDList;}
    }
}
