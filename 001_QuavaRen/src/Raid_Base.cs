/*
 * Empty abstract base that the Raid packet handler classes derive from, adding nothing to
 * PacketCommand.
 */
using Nettention.Proud;
using System.Runtime.CompilerServices;
using UnityEngine;

public abstract class Raid_Base : PacketCommand
{
}
