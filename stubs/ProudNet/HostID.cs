// ProudNet stand-in: the host identifiers (HostID) and Constants.Server.
namespace Nettention.Proud
{
	/// <summary>
	/// Names one end of a link. The server is always HostID_Server (the code also writes it as
	/// (HostID)1); a server gives each client that joins a number of its own above that.
	/// </summary>
	public enum HostID
	{
		HostID_None = 0,
		HostID_Server = 1,
	}

	public static class Constants
	{
		public const HostID Server = HostID.HostID_Server;
	}
}
