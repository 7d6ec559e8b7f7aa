/// <summary>
/// CharUnit's network messages (apart from CharUnit.State.cs because NetworkEvent reads PlayerUnit).
/// </summary>
public partial class CharUnit
{
    /// <summary>
    /// Hands a network message ("Move", ...) to each running NetworkEvent of the unit.
    /// </summary>
    public void ReceiveNetworkMessage(params object[] message)
    {
        if (UnitEventMachine == null || UnitEventMachine.CurrentStates == null)
            return;
        FiniteState<GameUnit>[] states = UnitEventMachine.CurrentStates.ToArray();
        for (int i = 0; i < states.Length; ++i)
        {
            NetworkEvent netEvent = states[i] as NetworkEvent;
            if (netEvent != null)
                netEvent.ReceiveMessage(message);
        }
    }
}
