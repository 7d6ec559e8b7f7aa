/*
 * Builds and sends the client-to-server remote calls of the CDUNGEON_C2S protocol over the
 * Nettention.Proud RMI layer. Every call has two overloads, one for a single HostID and one for an
 * array of them, and both build the same Message: the packet mode copied from the inherited core,
 * then the RmiID, then the arguments in parameter order. The single-host overload wraps its target
 * in a one-element array, so both overloads reach RmiSend the same way. The twelve calls use
 * consecutive IDs from 32001 to 32012, and each method returns the bool that RmiSend returns.
 */
using Nettention.Proud;
namespace CDUNGEON_C2S
{
	/// <summary>
	/// Derives from RmiProxy, which supplies the core field and the RmiSend method that every call
	/// below uses; apart from the name constants, it keeps no state of its own.
	/// </summary>
	public class Proxy : RmiProxy
	{
		private const string RmiName_REQ_CredentialCheck = "";
		private const string RmiName_REQ_HeroInfo = "";
		private const string RmiName_REQ_EnterRoom = "";
		private const string RmiName_NOTI_EndLoading = "";
		private const string RmiName_REQ_HeroMove = "";
		private const string RmiName_REQ_FriendList = "";
		private const string RmiName_REQ_ChannelChange = "";
		private const string RmiName_REQ_TownServerAddress = "";
		private const string RmiName_REQ_MoveServer = "";
		private const string RmiName_REQ_OutRoom = "";
		private const string RmiName_REQ_Logout = "";
		private const string RmiName_REQ_CollectStart = "";
		private const string RmiName_First = "";
		/// <summary>
		/// Takes no arguments and sets nothing; the core that every method reads is inherited from
		/// RmiProxy.
		/// </summary>
		public Proxy()
		{
		}
		/// <summary>
		/// Worked example: REQ_CredentialCheck(remote, ctx, 7, 99) builds a message holding RmiID
		/// 32001, then 7, then 99, both written as long, and sends it to the array [remote].
		/// </summary>
		public bool REQ_CredentialCheck( HostID remote,RmiContext rmiContext, long account_index, long credential )
		{
			Message __msg = new Message();
			// The mode is read from core before any Write call, so each message is built under the
			// setting the core reports at the time of the call.
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			// The ID written here matches the ID passed to RmiSend at the end of the method; a new
			// or edited call has to keep the two in step.
			__msg.Write(((RmiID)(32001)));
			Marshaler.Write(__msg,account_index);
			Marshaler.Write(__msg,credential);
			// A single target becomes a one-element array because RmiSend takes HostID[]; apart
			// from this step, the two overloads are the same.
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_CredentialCheck, (RmiID)(32001));
		}
		/// <summary>
		/// Same layout as the single-host overload, except that the caller's array is passed
		/// straight to RmiSend as the target list.
		/// </summary>
		public bool REQ_CredentialCheck( HostID[] remotes,RmiContext rmiContext, long account_index, long credential )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32001)));
			Marshaler.Write(__msg,account_index);
			Marshaler.Write(__msg,credential);
			// Returns RmiSend's bool unchanged; no method here retries a send or inspects the
			// target list.
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_CredentialCheck, (RmiID)(32001));
		}
		/// <summary>
		/// The payload is a single long account index after ID 32002.
		/// </summary>
		public bool REQ_HeroInfo( HostID remote,RmiContext rmiContext, long account_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32002)));
			Marshaler.Write(__msg,account_index);
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_HeroInfo, (RmiID)(32002));
		}
		public bool REQ_HeroInfo( HostID[] remotes,RmiContext rmiContext, long account_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32002)));
			Marshaler.Write(__msg,account_index);
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_HeroInfo, (RmiID)(32002));
		}
		/// <summary>
		/// EnterRoom and ChannelChange (32007) each carry one int room index, so only the RmiID
		/// tells the two requests apart.
		/// </summary>
		public bool REQ_EnterRoom( HostID remote,RmiContext rmiContext, int room_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32003)));
			Marshaler.Write(__msg,room_index);
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_EnterRoom, (RmiID)(32003));
		}
		public bool REQ_EnterRoom( HostID[] remotes,RmiContext rmiContext, int room_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32003)));
			Marshaler.Write(__msg,room_index);
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_EnterRoom, (RmiID)(32003));
		}
		/// <summary>
		/// Carries no payload, so the message holds only the packet mode and ID 32004; FriendList,
		/// TownServerAddress, OutRoom and Logout have the same shape.
		/// </summary>
		public bool NOTI_EndLoading( HostID remote,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32004)));
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_NOTI_EndLoading, (RmiID)(32004));
		}
		public bool NOTI_EndLoading( HostID[] remotes,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32004)));
			return RmiSend(remotes,rmiContext,__msg,RmiName_NOTI_EndLoading, (RmiID)(32004));
		}
		/// <summary>
		/// Both HeroMove overloads write the five values in one fixed order; changing the order in
		/// only one overload would make the two send different layouts under the same ID 32005.
		/// </summary>
		public bool REQ_HeroMove( HostID remote,RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32005)));
			// The stop flag goes through Marshaler, while the four vectors go through
			// QuavaRen.MyMarshaler. The layout is stop, current_pos, next_pos, rotation, velocity.
			Marshaler.Write(__msg,stop);
			QuavaRen.MyMarshaler.Write(__msg,current_pos);
			QuavaRen.MyMarshaler.Write(__msg,next_pos);
			QuavaRen.MyMarshaler.Write(__msg,rotation);
			QuavaRen.MyMarshaler.Write(__msg,velocity);
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_HeroMove, (RmiID)(32005));
		}
		/// <summary>
		/// Repeats the write sequence of the single-host HeroMove line for line, so the two
		/// overloads have to be edited together.
		/// </summary>
		public bool REQ_HeroMove( HostID[] remotes,RmiContext rmiContext, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 rotation, UnityEngine.Vector3 velocity )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32005)));
			Marshaler.Write(__msg,stop);
			QuavaRen.MyMarshaler.Write(__msg,current_pos);
			QuavaRen.MyMarshaler.Write(__msg,next_pos);
			QuavaRen.MyMarshaler.Write(__msg,rotation);
			QuavaRen.MyMarshaler.Write(__msg,velocity);
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_HeroMove, (RmiID)(32005));
		}
		/// <summary>
		/// Sends ID 32006 with nothing after it.
		/// </summary>
		public bool REQ_FriendList( HostID remote,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32006)));
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_FriendList, (RmiID)(32006));
		}
		public bool REQ_FriendList( HostID[] remotes,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32006)));
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_FriendList, (RmiID)(32006));
		}
		/// <summary>
		/// Writes the room_index int after ID 32007, just as EnterRoom does after its own ID.
		/// </summary>
		public bool REQ_ChannelChange( HostID remote,RmiContext rmiContext, int room_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32007)));
			Marshaler.Write(__msg,room_index);
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_ChannelChange, (RmiID)(32007));
		}
		public bool REQ_ChannelChange( HostID[] remotes,RmiContext rmiContext, int room_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32007)));
			Marshaler.Write(__msg,room_index);
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_ChannelChange, (RmiID)(32007));
		}
		/// <summary>
		/// Sends an empty payload under ID 32008; the method returns only RmiSend's bool, so the
		/// address itself is not returned here.
		/// </summary>
		public bool REQ_TownServerAddress( HostID remote,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32008)));
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_TownServerAddress, (RmiID)(32008));
		}
		public bool REQ_TownServerAddress( HostID[] remotes,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32008)));
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_TownServerAddress, (RmiID)(32008));
		}
		/// <summary>
		/// The target server goes through QuavaRen.MyMarshaler after the account index.
		/// </summary>
		public bool REQ_MoveServer( HostID remote,RmiContext rmiContext, long account_index, QuavaRen.ServerMode target_server )
		{
			// Two marshalers write into this one message, so the layout after ID 32009 depends on
			// both of them: first the long from Marshaler, then the ServerMode value from
			// MyMarshaler.
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32009)));
			Marshaler.Write(__msg,account_index);
			QuavaRen.MyMarshaler.Write(__msg,target_server);
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_MoveServer, (RmiID)(32009));
		}
		/// <summary>
		/// Writes the same two values in the same order as the single-host overload above.
		/// </summary>
		public bool REQ_MoveServer( HostID[] remotes,RmiContext rmiContext, long account_index, QuavaRen.ServerMode target_server )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32009)));
			Marshaler.Write(__msg,account_index);
			QuavaRen.MyMarshaler.Write(__msg,target_server);
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_MoveServer, (RmiID)(32009));
		}
		/// <summary>
		/// OutRoom (32010) and Logout (32011) send only their ID.
		/// </summary>
		public bool REQ_OutRoom( HostID remote,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32010)));
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_OutRoom, (RmiID)(32010));
		}
		public bool REQ_OutRoom( HostID[] remotes,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32010)));
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_OutRoom, (RmiID)(32010));
		}
		public bool REQ_Logout( HostID remote,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32011)));
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_Logout, (RmiID)(32011));
		}
		public bool REQ_Logout( HostID[] remotes,RmiContext rmiContext )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32011)));
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_Logout, (RmiID)(32011));
		}
		/// <summary>
		/// Uses 32012, the last ID in the range, and carries one long object index.
		/// </summary>
		public bool REQ_CollectStart( HostID remote,RmiContext rmiContext, long obj_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32012)));
			Marshaler.Write(__msg,obj_index);
			HostID[] __sendTo = new HostID[1];
			__sendTo[0] = remote;
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_REQ_CollectStart, (RmiID)(32012));
		}
		public bool REQ_CollectStart( HostID[] remotes,RmiContext rmiContext, long obj_index )
		{
			Message __msg = new Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			__msg.Write(((RmiID)(32012)));
			Marshaler.Write(__msg,obj_index);
			return RmiSend(remotes,rmiContext,__msg,RmiName_REQ_CollectStart, (RmiID)(32012));
		}
		/// <summary>
		/// Returns Common.RmiIDList, which is defined outside this class, instead of building a
		/// list from the IDs used above.
		/// </summary>
		public override RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
