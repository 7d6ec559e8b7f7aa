// ProudNet stand-in: a server address (host name or IP, and port) sent inside messages.
namespace Nettention.Proud
{
	public class NamedAddrPort
	{
		public string addr = string.Empty;
		public ushort port;

		public override string ToString()
		{
			return string.Format("{0}:{1}", addr, port);
		}
	}
}
