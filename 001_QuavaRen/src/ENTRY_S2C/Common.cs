/*
 * Declares the message IDs for server-to-client messages, 21001 through 21017, plus a list of
 * those IDs. There is no proxy or stub in this file, only the ID table.
 */
using Nettention.Proud;

namespace ENTRY_S2C
{
	public class Common
	{
		/// <summary>
		/// Response IDs are not the request ID plus 1000. For example, REQ_Ping is 20007 but
		/// RES_Ping is 21010, so any mapping between the two must use the names.
		/// </summary>
		public const Nettention.Proud.RmiID RES_AccountCreate = (Nettention.Proud.RmiID)21001;
		public const Nettention.Proud.RmiID RES_AccountAuthentication = (Nettention.Proud.RmiID)21002;
		/// <summary>
		/// Besides a single RES_LobbyList, the lobby list also has a Begin, Add and End sequence of
		/// IDs.
		/// </summary>
		public const Nettention.Proud.RmiID RES_LobbyListBegin = (Nettention.Proud.RmiID)21003;
		public const Nettention.Proud.RmiID RES_LobbyListAdd = (Nettention.Proud.RmiID)21004;
		public const Nettention.Proud.RmiID RES_LobbyListEnd = (Nettention.Proud.RmiID)21005;
		public const Nettention.Proud.RmiID RES_LobbyList = (Nettention.Proud.RmiID)21006;
		public const Nettention.Proud.RmiID RES_MoveToLobby = (Nettention.Proud.RmiID)21007;
		public const Nettention.Proud.RmiID RES_Logout = (Nettention.Proud.RmiID)21008;
		public const Nettention.Proud.RmiID RES_CreateAccount_atServer = (Nettention.Proud.RmiID)21009;
		public const Nettention.Proud.RmiID RES_Ping = (Nettention.Proud.RmiID)21010;
		public const Nettention.Proud.RmiID RES_SdkConnect = (Nettention.Proud.RmiID)21011;
		public const Nettention.Proud.RmiID RES_SendDeviceInfo = (Nettention.Proud.RmiID)21012;
		/// <summary>
		/// This is a notification rather than a response, and no request in the 20001 range shares
		/// its name.
		/// </summary>
		public const Nettention.Proud.RmiID NOTI_Reconnect_FirstUserKickout = (Nettention.Proud.RmiID)21013;
		public const Nettention.Proud.RmiID RES_Reconnect_User = (Nettention.Proud.RmiID)21014;
		public const Nettention.Proud.RmiID RES_Move_Server = (Nettention.Proud.RmiID)21015;
		/// <summary>
		/// RES_CommonError has no matching request ID.
		/// </summary>
		public const Nettention.Proud.RmiID RES_CommonError = (Nettention.Proud.RmiID)21016;
		public const Nettention.Proud.RmiID RES_PatchJson = (Nettention.Proud.RmiID)21017;


		/// <summary>
		/// Lists all 17 values once each, in the same ascending order as the constants. A new
		/// message ID needs an entry here as well.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]{ 
			(Nettention.Proud.RmiID)21001,
			(Nettention.Proud.RmiID)21002,
			(Nettention.Proud.RmiID)21003,
			(Nettention.Proud.RmiID)21004,
			(Nettention.Proud.RmiID)21005,
			(Nettention.Proud.RmiID)21006,
			(Nettention.Proud.RmiID)21007,
			(Nettention.Proud.RmiID)21008,
			(Nettention.Proud.RmiID)21009,
			(Nettention.Proud.RmiID)21010,
			(Nettention.Proud.RmiID)21011,
			(Nettention.Proud.RmiID)21012,
			(Nettention.Proud.RmiID)21013,
			(Nettention.Proud.RmiID)21014,
			(Nettention.Proud.RmiID)21015,
			(Nettention.Proud.RmiID)21016,
			(Nettention.Proud.RmiID)21017,
		};
	}
}
