/*
 * Holds one ProudNet NetClient and the parameters it connects with. Connect fills in address, port
 * and protocol version, attaches the given proxy and stub, and returns the client's Connect
 * result.
 */
using System;
using Nettention.Proud;

/// <summary>
/// NetUnit
/// </summary>
public class ProudNetUnit
{
    public NetClient Client = new NetClient();
    private NetConnectionParam ConnectionParam = new NetConnectionParam();

    public bool Connect(string ip, ushort port, Guid version, RmiProxy proxy, RmiStub stub)
    {
        ConnectionParam.serverIP = ip;
        ConnectionParam.serverPort = port;
        ConnectionParam.protocolVersion.Set(version);
        // Lets the client try to restore a dropped connection by itself.
        ConnectionParam.enableAutoConnectionRecovery = true;

        Client.AttachProxy(proxy);
        Client.AttachStub(stub);
        return Client.Connect(ConnectionParam);
    }

    public void Disconnect()
    {
        Client.Disconnect();
    }
}
