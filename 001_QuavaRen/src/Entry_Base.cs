/*
 * Abstract base for entry server packet command classes; only subclasses can construct it.
 */
using Nettention.Proud;
using UnityEngine;

public abstract class Entry_Base : PacketCommand
{
    #region Protected Constructor

    protected Entry_Base() { }

    #endregion
}
