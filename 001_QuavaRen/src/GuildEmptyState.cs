
/// <summary>
/// Info-tab state that offers guild creation. Init selects the Info tab and shows the sort box plus
/// the info and donation buttons with their toggle off, then applies the sort type. It fills the
/// left list with a table text board and resets the right info frame to show an enabled create
/// button. Clicking create opens GuildCreatePopupState through CloseAddPopup.
/// </summary>
public class GuildEmptyState : GuildBaseState
{
    #region Override

    public GuildEmptyState() : base() { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        Init();
    }

    protected void Init()
    {
        MainWnd.Tabs.SetCurTab(GuildTabType.Info);

        MainWnd.LeftFrames.BtnFrame.SetType( GuildLeftBtnType.SortBox |
                                                        GuildLeftBtnType.InfoBtn |
                                                        GuildLeftBtnType.DonationBtn);
        MainWnd.LeftFrames.BtnFrame.SetToggle(GuildLeftBtnType.InfoBtn | GuildLeftBtnType.DonationBtn, false);
        MainWnd.LeftFrames.BtnFrame.SetSortType();

        MainWnd.LeftFrames.ListFrame.SetType(GuildLeftListType.Board);
        MainWnd.LeftFrames.ListFrame.Board.text = TableHelper.GetText(1207);

        MainWnd.RightFrames.SetType(GuildRightFrameType.Info);
        MainWnd.RightFrames.InfoFrame.Reset();
        MainWnd.RightFrames.InfoFrame.SetType(GuildInfoType.CreateBtn);
        MainWnd.RightFrames.InfoFrame.SetToggle(GuildInfoType.CreateBtn, true);
    }    

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "ClickCreateGuild": CloseAddPopup(typeof(GuildCreatePopupState), typeof(GuildCreatePopupState)); break;
        }
    }

    #endregion Override
}
