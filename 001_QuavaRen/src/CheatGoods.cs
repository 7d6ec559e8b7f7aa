/*
 * Adds console commands that ask the server, over the battle connection, to grant the player an
 * item, a card or gold. Each sends one reliable request, and an absent or unparsable number is
 * sent as 0.
 */
using DevConsole;

public class CheatGoods : CheatBase
{
    void Start()
    {
        AddCommand(AddItem);
        AddCommand(AddCard);
        AddCommand(AddGold);
    }

    void AddItem(string sValue)
    {
        var sParams = GetParams(sValue);
        if (sParams == null) return;

        int itemIndex = 0;
        if (sParams.Length > 0) int.TryParse(sParams[0], out itemIndex);

        // Requests one copy of the given item.
        NetworkManager.Instance.Battle.Proxy.REQ_ItemCreate(
            Nettention.Proud.HostID.HostID_Server,
            Nettention.Proud.RmiContext.ReliableSend,
            itemIndex, 1);
    }

    void AddCard(string sValue)
    {
        var sParams = GetParams(sValue);
        if (sParams == null) return;

        int itemIndex = 0;
        if (sParams.Length > 0) int.TryParse(sParams[0], out itemIndex);

        // Passes 2 as the last argument where AddItem passes 1.
        NetworkManager.Instance.Battle.Proxy.REQ_CardCreate(
            Nettention.Proud.HostID.HostID_Server,
            Nettention.Proud.RmiContext.ReliableSend,
            itemIndex, 2);
    }

    void AddGold(string sValue)
    {
        var sParams = GetParams(sValue);
        if (sParams == null) return;

        int goldAmount = 0;
        if (sParams.Length > 0) int.TryParse(sParams[0], out goldAmount);

        NetworkManager.Instance.Battle.Proxy.REQ_AddGold(
            Nettention.Proud.HostID.HostID_Server,
            Nettention.Proud.RmiContext.ReliableSend,
            goldAmount);
    }
}
