/// <summary>
/// PlayerUnit's auto potion: in auto play, below the config's HP percent the HP potion buttons are
/// pressed (each button sends one request and waits for its answer).
/// </summary>
public partial class PlayerUnit
{
    public void CheckAutoUsePostion()
    {
        Table_DATA_CONFIG config = Singleton<VData>.Instance.GlobalConfig;
        if (Status == null || config == null || IsDied())
            return;
        if (Status.GetHpRatio() * 100f >= config.auto_Potion_Use)
            return;
        if (!MonoSingleton<GameUIManger>.IsValid())
            return;
        GameUIManger ui = MonoSingleton<GameUIManger>.Instance;
        PressHpPotion(ui.expandBtn1);
        PressHpPotion(ui.expandBtn2);
    }

    static void PressHpPotion(ExpandItemButton button)
    {
        if (button != null && button.TableData != null && button.GetMainValueType() == eOPTION_LIST.ability_hp)
            button.OnPressExpandButton();
    }
}
