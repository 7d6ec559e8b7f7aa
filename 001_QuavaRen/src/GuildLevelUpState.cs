
/// <summary>
/// Popup opened after a guild level-up. SetParams shows the level-up window and fills it with the
/// GUILD_LV rows for the previous and current level plus the level text, and OnEnter lets the
/// window run its own entry step. It expects the guild info to already hold the new level: for
/// example, level 4 shows rows 3 and 4.
/// </summary>
public class GuildLevelUpState : GuildBaseState
{
    #region Override

    public GuildLevelUpState() : base() { }
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        MainWnd.LevelUpWnd.gameObject.SetActive(true);

        SetGuildLevelDescs();
    }

    public override void OnEnter()
    {
        base.OnEnter();
        MainWnd.LevelUpWnd.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
        MainWnd.LevelUpWnd.gameObject.SetActive(false);
    }

    #endregion Override

    void SetGuildLevelDescs()
    {
        var curLv = GuildStateManager.Instance.GuildInfo.m_guildLevel;
        var curTable = TableManager.Get<Table_GUILD_LV>(curLv - 1);
        var max = TableManager.GetDataCount<Table_GUILD_LV>();

        MainWnd.LevelUpWnd.Prev.Set(curTable);
        MainWnd.LevelUpWnd.SetLevel($"{curLv}");

        curTable = TableManager.Get<Table_GUILD_LV>(curLv);       
        MainWnd.LevelUpWnd.Cur.Set(curTable);
    }
}
