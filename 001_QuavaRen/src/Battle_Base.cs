/// <summary>
/// Abstract common base that every battle reply handler derives from; it adds nothing of its own to
/// PacketCommand.
/// </summary>
public abstract class Battle_Base : PacketCommand
{

}
