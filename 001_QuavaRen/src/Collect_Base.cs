using Nettention.Proud;

/// <summary>
/// Collect PacketCommand Base Class
/// </summary>
public abstract class Collect_Base : PacketCommand
{
    #region Private member

    #endregion

    #region Protected Constructor

    protected Collect_Base() { }

    #endregion
}
