/// <summary>
/// Abstract base for PvP handlers, adding nothing to PacketCommand's reflection setup.
/// </summary>
public abstract class PvP_Base : PacketCommand
{
    protected PvP_Base()
    {
    }
}
