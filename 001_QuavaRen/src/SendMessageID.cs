/*
 * Exposes the server-to-client message ids of ENTRY_S2C.Common again under SendMessageID as
 * compile-time constants. Each field is set from the Common constant of the same name, so the two
 * always hold the same value.
 */
using Nettention.Proud;

/// <summary>
/// The ids ENTRY_S2C.Proxy sends its messages with (ENTRY_S2C.Common's).
/// </summary>
public static class SendMessageID
{
	/// <summary>
	/// Because these are const, their values are copied into each assembly that reads them when it
	/// is compiled, so if ENTRY_S2C.Common's ids change, that code keeps the old values until it is
	/// rebuilt.
	/// </summary>
	public const RmiID RES_AccountCreate = ENTRY_S2C.Common.RES_AccountCreate;
	public const RmiID RES_AccountAuthentication = ENTRY_S2C.Common.RES_AccountAuthentication;
	public const RmiID RES_LobbyListBegin = ENTRY_S2C.Common.RES_LobbyListBegin;
	public const RmiID RES_LobbyListAdd = ENTRY_S2C.Common.RES_LobbyListAdd;
	public const RmiID RES_LobbyListEnd = ENTRY_S2C.Common.RES_LobbyListEnd;
	public const RmiID RES_LobbyList = ENTRY_S2C.Common.RES_LobbyList;
	public const RmiID RES_MoveToLobby = ENTRY_S2C.Common.RES_MoveToLobby;
	public const RmiID RES_Logout = ENTRY_S2C.Common.RES_Logout;
	public const RmiID RES_CreateAccount_atServer = ENTRY_S2C.Common.RES_CreateAccount_atServer;
	public const RmiID RES_Ping = ENTRY_S2C.Common.RES_Ping;
	public const RmiID RES_SdkConnect = ENTRY_S2C.Common.RES_SdkConnect;
	public const RmiID RES_SendDeviceInfo = ENTRY_S2C.Common.RES_SendDeviceInfo;
	public const RmiID NOTI_Reconnect_FirstUserKickout = ENTRY_S2C.Common.NOTI_Reconnect_FirstUserKickout;
	public const RmiID RES_Reconnect_User = ENTRY_S2C.Common.RES_Reconnect_User;
	public const RmiID RES_Move_Server = ENTRY_S2C.Common.RES_Move_Server;
	public const RmiID RES_CommonError = ENTRY_S2C.Common.RES_CommonError;
	public const RmiID RES_PatchJson = ENTRY_S2C.Common.RES_PatchJson;
}
