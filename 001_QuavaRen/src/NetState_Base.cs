/// <summary>
/// State - base
/// </summary>
public class NetState_Base : FiniteState<NetworkManager>
{
    protected NetworkManager Owner;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Owner is copied from the machine here, so subclasses must call base.SetParams before
        // using Owner.
        Owner = Machine.Owner;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public void Remove()
    {
        Machine.SetRemoveState(this, true);
    }

    public void RemoveStateImmediately()
    {
        Machine.SetRemoveStateImmediately(this);
    }

    /// <summary>
    /// Empty by default; NetState_Connect_Base overrides it to forward events to its substates.
    /// </summary>
    public virtual void OnEvent(EventMessage msg) { }
}
