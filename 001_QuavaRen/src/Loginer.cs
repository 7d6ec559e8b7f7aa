using QuavaRen;

/// <summary>
/// Runs the login on the Entry link: RunConnection keeps the account (a guest id and password,
/// or a platform id and token) and sends the authentication as soon as Entry is connected,
/// connecting it first when it is not. A guest without an id yet asks the server to create an
/// account for this device (RES_CreateAccount_atServer then authenticates). RunConnection()
/// sends the kept account again, as after a reconnect.
/// </summary>
public class Loginer
{
	public string FirstInfo { get; private set; }
	public string SecondInfo { get; private set; }
	public PlatformBindState BindState { get; private set; }

	bool IsWaitConnect;

	public Loginer()
	{
		FirstInfo = string.Empty;
		SecondInfo = string.Empty;
		BindState = PlatformBindState.None;
	}

	public void RunConnection(string userID, string password)
	{
		RunConnection(userID, password, PlatformBindState.None);
	}

	public void RunConnection(string id, string token, PlatformBindState bindState)
	{
		FirstInfo = id ?? string.Empty;
		SecondInfo = token ?? string.Empty;
		BindState = bindState;
		RunConnection();
	}

	public void RunConnection()
	{
		NetworkManager manager = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance;
		if (manager.Entry == null || manager.Entry.IsConnect() == false)
		{
			IsWaitConnect = true;
			if (manager.Entry == null)
				manager.ConnectEntry();
			return;
		}
		IsWaitConnect = false;
		SendAuthentication(manager.Entry);
	}

	/// <summary>
	/// Called every frame by NetworkManager: sends the waiting login once Entry has connected.
	/// </summary>
	public void Update()
	{
		if (IsWaitConnect == false || NetworkManager.IsValid() == false)
			return;
		NetState_Connect_Entry entry = NetworkManager.Instance.Entry;
		if (entry != null && entry.IsConnect())
		{
			IsWaitConnect = false;
			SendAuthentication(entry);
		}
	}

	void SendAuthentication(NetState_Connect_Entry entry)
	{
		ApplicationManager app = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance;
		// A guest account the server made since (RES_CreateAccount_atServer saved it) logs in again.
		if (BindState == PlatformBindState.None && string.IsNullOrEmpty(FirstInfo) && app.LocalInfo.IsFirstLogin() == false)
		{
			FirstInfo = app.LocalInfo.UserID;
			SecondInfo = app.LocalInfo.GetPassword();
		}
		if (BindState == PlatformBindState.Facebook || BindState == PlatformBindState.Google)
		{
			entry.Proxy.REQ_AccountAuthentication_platform(NetworkManager.HostSever, Nettention.Proud.RmiContext.ReliableSend,
				FirstInfo, SecondInfo, BindState, app.LocalInfo.GetCredential(), entry.ReqPlayformAuthCnt + 1);
			entry.OnRequestPlatformAccountAuth();
		}
		else if (string.IsNullOrEmpty(FirstInfo))
		{
			entry.Proxy.REQ_CreateAccount_atServer(NetworkManager.HostSever, Nettention.Proud.RmiContext.ReliableSend, app.DeviceID);
		}
		else
		{
			entry.Proxy.REQ_AccountAuthentication(NetworkManager.HostSever, Nettention.Proud.RmiContext.ReliableSend,
				FirstInfo, SecondInfo, app.LocalInfo.GetCredential());
		}
	}
}
