/*
 * Sends the daily dungeon client-to-server remote calls through a Nettention.Proud RmiProxy. Each
 * send method builds a new message, sets simple-packet mode from the core, writes a fixed RMI id,
 * marshals any arguments in order, and passes the message to RmiSend. Single-host overloads put
 * the host in a one-element array and otherwise match the array overloads. The receiver must read
 * arguments in the order they are written here.
 */
namespace BATTLE_C2S
{

public partial class Proxy : Nettention.Proud.RmiProxy
{
	/* REQ_CDungeonEntrance */
	public bool REQ_CDungeonEntrance(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		// A new message is built on every call, so no buffer is shared between sends.
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		// The mode is read from the core on each call, so a change to the core setting applies to
		// the next send.
		msg.SimplePacketMode = core.IsSimplePacketMode();

		// The id goes into the message before any arguments and must match the id passed to
		// RmiSend below.
		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24104);
		msg.Write(rmiIdTemp);
		// marshal parameters

		// send
		return RmiSend( remotes, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24104);
	}

	/* REQ_Daily_Dungeon_Info */
	public bool REQ_Daily_Dungeon_Info(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
	{
		// Sends request 24105, which has no arguments, to a single host.
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24105);
		msg.Write(rmiIdTemp);
		// marshal parameters

		// send
		Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1];
		// Wrapping the single host lets this overload use the same array-based RmiSend as the
		// overload that takes many hosts.
		sendTo[0] = remote;
		return RmiSend( sendTo, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24105);
	}

	/// <summary>
	/// Same message as the single-host overload, sent to every host in the array.
	/// </summary>
	public bool REQ_Daily_Dungeon_Info(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24105);
		msg.Write(rmiIdTemp);
		// marshal parameters

		// send
		return RmiSend( remotes, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24105);
	}

	/* REQ_Daily_Dungeon_Enter */
	public bool REQ_Daily_Dungeon_Enter(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int nDay, int nDailyGrade)
	{
		// Sends request 24106 with two int arguments.
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24106);
		msg.Write(rmiIdTemp);
		// marshal parameters
		Nettention.Proud.Marshaler.Write(msg, nDay);
		// nDailyGrade is written after nDay, and the receiving side must read the two values in
		// that order.
		Nettention.Proud.Marshaler.Write(msg, nDailyGrade);

		// send
		Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1];
		sendTo[0] = remote;
		return RmiSend( sendTo, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24106);
	}

	/// <summary>
	/// Writes the same id and the same two arguments in the same order as the single-host overload,
	/// so both overloads produce the same message.
	/// </summary>
	public bool REQ_Daily_Dungeon_Enter(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int nDay, int nDailyGrade)
	{
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24106);
		msg.Write(rmiIdTemp);
		// marshal parameters
		Nettention.Proud.Marshaler.Write(msg, nDay);
		Nettention.Proud.Marshaler.Write(msg, nDailyGrade);

		// send
		return RmiSend( remotes, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24106);
	}

	/* REQ_Daily_Dungeon_Fail */
	public bool REQ_Daily_Dungeon_Fail(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
	{
		// Sends request 24107, which carries only its id.
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24107);
		msg.Write(rmiIdTemp);
		// marshal parameters

		// send
		Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1];
		sendTo[0] = remote;
		return RmiSend( sendTo, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24107);
	}

	/// <summary>
	/// The array overload of 24107. The result of RmiSend is returned unchanged.
	/// </summary>
	public bool REQ_Daily_Dungeon_Fail(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24107);
		msg.Write(rmiIdTemp);
		// marshal parameters

		// send
		return RmiSend( remotes, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24107);
	}

	/* REQ_Daily_Dungeon_Succ */
	public bool REQ_Daily_Dungeon_Succ(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
	{
		// Sends request 24108, which also has no arguments.
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24108);
		msg.Write(rmiIdTemp);
		// marshal parameters

		// send
		Nettention.Proud.HostID[] sendTo = new Nettention.Proud.HostID[1];
		sendTo[0] = remote;
		return RmiSend( sendTo, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24108);
	}

	/// <summary>
	/// The array overload of 24108, built the same way as the overloads above.
	/// </summary>
	public bool REQ_Daily_Dungeon_Succ(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg = new Nettention.Proud.Message();
		msg.SimplePacketMode = core.IsSimplePacketMode();

		Nettention.Proud.RmiID rmiIdTemp = (Nettention.Proud.RmiID)(24108);
		msg.Write(rmiIdTemp);
		// marshal parameters

		// send
		return RmiSend( remotes, rmiContext, msg, string.Empty, (Nettention.Proud.RmiID)24108);
	}

	/// <summary>
	/// Returns the shared Common.RmiIDList field itself rather than building a new array.
	/// </summary>
	public override Nettention.Proud.RmiID[] GetRmiIDList()
	{
		return Common.RmiIDList;
	}
}

}
