// ProudNet stand-in: the handler types of NetClient's and NetServer's event fields.
using System;

namespace Nettention.Proud
{
	public delegate void JoinServerCompleteDelegate(ErrorInfo info, ByteArray replyFromServer);
	public delegate void LeaveServerDelegate(ErrorInfo errorInfo);
	public delegate void ErrorInfoDelegate(ErrorInfo errorInfo);
	public delegate void ExceptionDelegate(HostID remote, Exception e);
	public delegate void NoRmiProcessedDelegate(RmiID rmiID);
	public delegate void ChangeServerUdpStateDelegate(ErrorType reason);
	public delegate void ReceivedUserMessageDelegate(HostID sender, RmiContext rmiContext, ByteArray payload);
	public delegate void ClientJoinDelegate(HostID clientHostID);
	public delegate void ClientLeaveDelegate(HostID clientHostID, ErrorInfo errorInfo);
}
