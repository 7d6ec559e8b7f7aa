/*
 * Abstract base for lobby server packet command classes; only subclasses can construct it.
 */
using Nettention.Proud;

public abstract class Lobby_Base : PacketCommand
{
    #region Protected Constructor

    protected Lobby_Base() { }

    #endregion
}
