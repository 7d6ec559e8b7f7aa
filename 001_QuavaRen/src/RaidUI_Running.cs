/*
 * Extends the running dungeon UI for raids by handling three server notices. These are the start
 * countdown, a play-time sync written into the dungeon data, and a player leaving, which removes
 * that player's info panel and posts a party chat warning. It also preloads the talk and victory
 * panels.
 */
using System;

public class RaidUI_Running : DungeonUI_Running
{
    public RaidUI_Running()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // mex is null for a plain EventMessage, and only the play-time case reads it directly.
        EventMessageEx mex = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "NOTI_RaidStartSync":
                OnStartSync(msg as EventMessageEx);
                break;

            case "NOTI_PlayTimeSync":
                Singleton<VData>.Instance.Dungeon.SetProgressTime(mex.GetInParam<UInt32>(0));
                break;

            case "NOTI_OutHero":
                OnOutHero(msg as EventMessageEx);
                break;
        }
    }

    protected override void OnPrecache()
    {
        MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Dungeon/TalkPanel.prefab");
        MonoSingletonWithCreate<PrecacheManager>.Instance.ReqPreload("UI", "/Common/VictoryPopup/VictoryPanel.prefab");
    }

    protected void OnStartSync(EventMessageEx msg)
    {
        int value = msg.GetInParam<int>(0);

        // Negative values show no count effect; zero and above are passed on.
        if (value >= 0)
            UIManager.getinstance.ShowCountEffect(value);
    }

    protected void OnOutHero(EventMessageEx msg)
    {
        QuavaRen.CBattleHeroInfo player = msg.GetInParam<QuavaRen.CBattleHeroInfo>(0);

        // The info panel is removed only if the game UI manager exists, but the chat warning is
        // posted in every case.
        if (MonoSingleton<GameUIManger>.IsValid())
            MonoSingleton<GameUIManger>.Instance.RemoveRaidPlayerInfo(player.m_index.ToString());

        MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(
            new ChatManager.ChatWarnningInfo(QuavaRen.ChatType.Party, TableHelper.GetText(10261)));
    }
}
