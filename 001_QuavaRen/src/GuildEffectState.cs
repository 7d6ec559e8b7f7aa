
/// <summary>
/// Guild effect popup state. SetParams shows the effect window and runs it with the
/// AcquireEffectInfo and string passed as the first two state parameters. Exit hides it again, and
/// a CloseGuildEffectState event removes the state.
/// </summary>
public class GuildEffectState : GuildBaseState
{

    #region Override

    public GuildEffectState() : base() { }
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        MainWnd.EffectWnd.gameObject.SetActive(true);
        MainWnd.EffectWnd.Run(GetParam<AcquireEffectInfo>(0), GetParam<string>(1));
    }
    
    public override void OnExit()
    {
        base.OnExit();
        MainWnd.EffectWnd.gameObject.SetActive(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "CloseGuildEffectState": SelfRemove(false); break;
        }
    }

    #endregion Override
}
