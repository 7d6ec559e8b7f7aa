/*
 * Adds raid cheats to the developer console. There are public flags for move tracing, input,
 * geometry drawing and raid entry, plus a command that sends a raid clear chat message to the
 * server.
 */
using DevConsole;

public class CheatRaid : CheatBase
{
    public int MoveTracingCount = 0;

    public bool IsInputHack = false;
    public bool IsDrawGeometry = false;
    public bool IsEnterHack = false;

    void Start()
    {
        AddCommand(SetMoveTracing);
        AddCommand(ToggleInputHack);
        AddCommand(ToggleDrawGeometry);
        AddCommand(ToggleRaidEnterHack);
        AddCommand(RaidClear);
    }

    void SetMoveTracing(string sValue)
    {
        var sParams = GetParams(sValue);
        int count = 0;
        if (sParams != null && sParams.Length > 0)
            int.TryParse(sParams[0], out count);

        // A missing or non-positive count toggles between 5 and 0: from 0 the first call sets 5
        // and the next sets 0. "8" sets 8 directly.
        if (count <= 0)
        {
            MoveTracingCount = MoveTracingCount <= 0 ? 5 : 0;
        }
        else
        {
            MoveTracingCount = count;
        }
    }

    void ToggleInputHack(string sValue)
    {
        IsInputHack = !IsInputHack;
    }

    void ToggleDrawGeometry(string sValue)
    {
        IsDrawGeometry = !IsDrawGeometry;
    }

    void ToggleRaidEnterHack(string sValue)
    {
        IsEnterHack = !IsEnterHack;
        // Broadcasts a UI event after the flip so listeners can pick up the new value.
        UIStateManager.SendEventMessage("RefeshRaidType");
    }

    void RaidClear()
    {
        if (NetworkManager.IsValid() && NetworkManager.Instance.Raid != null)
        {
            // Sends the text "/raid clear" as a Party chat message, only when a raid connection
            // exists.
            NetworkManager.Instance.Raid.Proxy.REQ_Chat(
                Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend,
                QuavaRen.ChatType.Party,
                string.Format("/raid clear")
                );
        }
    }
}
