/// <summary>
/// Empty abstract PacketCommand subclass that Battle_CardMove, Battle_ItemMove and the other
/// inventory reply handlers here derive from.
/// </summary>
public abstract class InventoryPacketBase : PacketCommand
{

}
