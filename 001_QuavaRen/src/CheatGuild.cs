/*
 * Adds a console toggle for a guild-creation flag and broadcasts a UI event whenever it flips.
 */
using DevConsole;

public class CheatGuild : CheatBase
{
    public bool IsCreateHack = false;

    void Start()
    {
        AddCommand(ToggleCreateGuildHack);
    }

    void ToggleCreateGuildHack()
    {
        IsCreateHack = !IsCreateHack;
        UIStateManager.SendEventMessage("RefeshCheckNeedItems");
    }
}
