/*
 * Receives the reply to a PvP1 matching cancel and ignores the result, returning true for any
 * value.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP1_MatchingCancel : Battle_Base
{
    [PacketCommand]
    bool RES_PvP1_MatchingCancel(HostID remote, RmiContext rmiContext, PvP1_MatchingCancelResult result)
    {
        return true;
    }
}
