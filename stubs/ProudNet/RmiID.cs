// ProudNet stand-in: the RMI message numbers (RmiID).
namespace Nettention.Proud
{
	/// <summary>
	/// The number a message starts with, which picks the stub case that reads it. The generated
	/// Common classes cast their own numbers to it; the named members below are only those the
	/// game's Net*Proxy/Net*Stub wrappers compare against. REQ_Ping and RES_Ping carry the lobby
	/// link's numbers (each service numbers its ping differently); the stand/pet/health names are
	/// not in any generated list, so they get numbers no generated message uses.
	/// </summary>
	public enum RmiID
	{
		None = 0,
		RmiID_None = 0,

		REQ_Ping = 22009,
		RES_Ping = 23013,

		REQ_Stand = 60001,
		REQ_PvP_Stand = 60002,
		REQ_PvP_OtherStand = 60003,
		PMT_PetMove = 60004,
		PMT_PetTeleport = 60005,
		NOTI_RaidHealthPoint = 60006,
	}
}
