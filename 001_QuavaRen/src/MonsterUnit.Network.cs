/// <summary>
/// MonsterUnit's network event (raid monsters follow the server).
/// </summary>
public partial class MonsterUnit
{
    /// <summary>
    /// A monster moved by the server (raid): it follows NetworkRunReceiver messages.
    /// </summary>
    public void AddNetworkEvent()
    {
        AddEvent(typeof(NetworkRunReceiver));
    }

    public override bool IsNetwork()
    {
        return IsContainEvent(typeof(NetworkRunReceiver));
    }
}
