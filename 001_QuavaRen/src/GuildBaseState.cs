/// <summary>
/// Common base for the guild UI sub-states. SetParams runs the base setup and then caches the
/// shared guild main window from GuildStateManager into MainWnd, so subclasses must call
/// base.SetParams before they touch MainWnd.
/// </summary>
public class GuildBaseState : UISubState_Base
{
    #region Var
    protected GuildMainWnd MainWnd;
    #endregion

    #region Override
    public GuildBaseState() : base() { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        MainWnd = GuildStateManager.Instance.MainWnd;
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override RemoveType RemovePopup(bool isActive = true)
    {
        return base.RemovePopup(isActive);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
    #endregion Override
}
