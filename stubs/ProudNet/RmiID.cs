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

namespace Nettention.Proud
{
	/// <summary>
	/// The game's Net*Proxy/Net*Stub wrappers name these numbers as RmiID.X in files that do not
	/// import Nettention.Proud; RmiProxy and RmiStub hold one of these in a member called RmiID so
	/// that those names reach the RmiID enum's values from inside every proxy and stub.
	/// </summary>
	public sealed class RmiIDNames
	{
		public RmiID None { get { return Nettention.Proud.RmiID.None; } }
		public RmiID RmiID_None { get { return Nettention.Proud.RmiID.RmiID_None; } }
		public RmiID REQ_Ping { get { return Nettention.Proud.RmiID.REQ_Ping; } }
		public RmiID RES_Ping { get { return Nettention.Proud.RmiID.RES_Ping; } }
		public RmiID REQ_Stand { get { return Nettention.Proud.RmiID.REQ_Stand; } }
		public RmiID REQ_PvP_Stand { get { return Nettention.Proud.RmiID.REQ_PvP_Stand; } }
		public RmiID REQ_PvP_OtherStand { get { return Nettention.Proud.RmiID.REQ_PvP_OtherStand; } }
		public RmiID PMT_PetMove { get { return Nettention.Proud.RmiID.PMT_PetMove; } }
		public RmiID PMT_PetTeleport { get { return Nettention.Proud.RmiID.PMT_PetTeleport; } }
		public RmiID NOTI_RaidHealthPoint { get { return Nettention.Proud.RmiID.NOTI_RaidHealthPoint; } }
	}
}
