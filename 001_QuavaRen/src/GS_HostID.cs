/// <summary>
/// The game server's host id, as some requests name it.
/// </summary>
public static class GS_HostID
{
	public const Nettention.Proud.HostID GAME_SERVER = Nettention.Proud.HostID.HostID_Server;
}
