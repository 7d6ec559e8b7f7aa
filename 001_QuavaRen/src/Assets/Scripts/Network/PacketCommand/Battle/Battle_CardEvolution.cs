/*
 * Declares an empty class inside a namespace, with no members and no behavior.
 */
using Nettention.Proud;
using QuavaRen;

namespace Assets.Scripts.Network.PacketCommand.Battle
{
    class Battle_CardEvolution
    {
    }
}
