/// <summary>
/// Popup state that plays a sound and runs the creation effect window on the string passed as
/// parameter 0. On the confirm click it removes itself, and on exit it hides the window and sends
/// an event that releases the close-popup lock.
/// </summary>
public class GuildCreateEffectState : GuildBaseState
{
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(149, 1.0f);

        MainWnd.EffectCreateWnd.gameObject.SetActive(true);
        
        MainWnd.EffectCreateWnd.Run(GetParam<string>(0));
    }

    public override void OnExit()
    {
        base.OnExit();
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
        
        MainWnd.EffectCreateWnd.gameObject.SetActive(false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "OnConfirmClick":
                SelfRemove(false);
                break;
            default:
                break;
        }
    }
}
