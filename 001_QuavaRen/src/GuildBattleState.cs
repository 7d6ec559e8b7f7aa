/// <summary>
/// Guild battle tab state. After the base setup caches the main window, Init selects the Battle
/// tab, clears the left buttons and the right frames, and puts a fixed heading text on the left
/// list board.
/// </summary>
public class GuildBattleState : GuildBaseState
{
    #region Override
    public GuildBattleState() : base() { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        Init();
    }

    protected void Init()
    {
        MainWnd.Tabs.SetCurTab(GuildTabType.Battle);
        MainWnd.LeftFrames.BtnFrame.SetType(GuildLeftBtnType.None);

        MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.None);
        MainWnd.LeftFrames.ListFrame.Board.text = "길드 대전";    

        MainWnd.RightFrames.SetType(GuildRightFrameType.None);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
    #endregion Override
}
