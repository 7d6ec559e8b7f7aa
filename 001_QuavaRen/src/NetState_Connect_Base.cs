/*
 * A connection state that owns one ProudNet client and a nested state machine for its own
 * substates. Subclass SetParams builds the proxy and stub and binds packet-command handlers by
 * reflection, and Connect then attaches them and starts the connection. OnUpdate pumps the client
 * and the nested machine, and events are forwarded to every nested state. A successful join starts
 * the NetState_Alive heartbeat, which calls back SendPing. Leaving the server while the nested
 * machine exists asks Owner to reconnect.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Nettention.Proud;
using System.Linq;

public class NetState_Connect_Base : NetState_Base
{
	protected string IP = string.Empty;
	protected ushort Port;
	protected Guid Version;

	public string Name { get; protected set; }
	public RmiProxy BaseProxy { get; protected set; }
	public RmiStub BaseStub { get; protected set; }
	protected ProudNetUnit CntUnit;
	protected MultiFiniteStateMachine<NetworkManager> StateFSM;
	protected NetState_Alive HeartBeat;
	/// <summary>
	/// Maps each stub field name to the delegate RegisterCommand bound to it; HasDelegate looks
	/// names up here.
	/// </summary>
	protected Dictionary<string, Delegate> StubDelegate = new Dictionary<string, Delegate>();

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		GetParam(0, ref IP);
		GetParam(1, ref Port);
		// Cleared with the proxy and stub because subclass SetParams builds a new stub and
		// registers commands again after this base call.
		StubDelegate.Clear();
		BaseProxy = null;
		BaseStub = null;
	}

	public override void OnExit()
	{
		base.OnExit();
		Close();
	}

	protected void InitStub(RmiStub stub)
	{
		// Nulls every public instance field whose type's direct base is MulticastDelegate, meaning
		// each delegate-typed handler, except the After/BeforeRmiInvocation hooks, so only
		// handlers bound later remain.
		FieldInfo[] fields = stub.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
		foreach (FieldInfo field in fields)
		{
			if (field.FieldType.BaseType == typeof(MulticastDelegate) && field.Name != "AfterRmiInvocation"
				&& field.Name != "BeforeRmiInvocation")
				field.SetValue(stub, null);
		}
	}

	/// <summary>
	/// Binds each command's method named by Fun (declared on the command's own class) to the stub's
	/// public field with the same name, which the generated base stub declares. A non-null
	/// list returns true without binding anything, so callers null their lists first. An empty Fun
	/// is skipped. A missing method or field, or a signature mismatch, is logged and skipped.
	/// </summary>
	protected bool RegisterCommand<T>(ref List<T> commands, RmiStub stub) where T : PacketCommand
	{
		if (commands != null)
			return true;
		if (CollectCommand(out commands) == false)
			return false;
		if (commands == null || commands.Count <= 0)
			return false;

		for (int i = 0; i < commands.Count; i++)
		{
			T command = commands[i];
            string callback = command.Fun;
			if (string.IsNullOrEmpty(callback))
				continue;
			BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			// With DeclaredOnly, a Fun method inherited from a base command class is not found,
			// and the command is logged as missing.
			MethodInfo method = command.GetType().GetMethod(callback, flags);
			FieldInfo field = stub.GetType().GetField(callback);
			try
			{
				if (method != null && field != null)
				{
					// The delegate is bound to this command instance, so the stub's field calls
					// the method on that object.
					Delegate deleg = Delegate.CreateDelegate(field.FieldType, command, method);
					field.SetValue(stub, deleg);
					StubDelegate.Add(field.Name, deleg);
				}
				else
					Debug.LogError(string.Format("not found packet command. {0}, {1}", callback, command));
			}
			catch (Exception e)
			{
				Debug.LogError(string.Format("failed to set delegate. {0}, {1}", e.Message, command));
			}
		}
		return true;
	}

    protected bool CollectCommand<T>(out List<T> commands)
    {
        // Always returns true. When no type matches, commands is an empty list rather than null,
        // and RegisterCommand then reports failure.
        commands = null;
		List<T> results = new List<T>();
		Type subType = typeof(T);
		// Scans the assembly of the runtime subclass, so command types must be exported from it.
		Assembly subAssembly = this.GetType().Assembly;
		foreach (Type type in subAssembly.GetExportedTypes())
		{
			if (type.IsAbstract || subType.IsAssignableFrom(type) == false)
				continue;
			// Each concrete exported subtype of T is created with Activator, so each needs a
			// public parameterless constructor.
			results.Add((T)Activator.CreateInstance(type));
		}
		commands = results;
        return true;
    }

	public bool Connect()
	{
		if (CntUnit == null)
			CntUnit = new ProudNetUnit();
		if (StateFSM == null)
			StateFSM = new MultiFiniteStateMachine<NetworkManager>(Owner);
		if (CntUnit != null) {
			// Handlers are set before Connect so they are in place when the join result is
			// processed.
			SetCallback();
			Debug.Log(string.Format("Connecting the server. {0}, {1}:{2}", Name, IP, Port), GameLogType.NetSystem);
			return CntUnit.Connect(IP, Port, Version, BaseProxy, BaseStub);
		}
		return false;
	}

	public void SendPacket(string name, params object[] pams)
	{
		if (IsConnect()) {
            // The proxy method is looked up by the runtime types of pams, so each argument must be
            // non-null and the types must match a generated overload; when nothing matches, the
            // call is only logged.
            List<Type> result = new List<Type>();
            foreach (object param in pams)
                result.Add(param.GetType());
            var paraTypes = result.ToArray();
			MethodInfo method = BaseProxy.GetType().GetMethod(name, paraTypes);
			if (method != null)
				method.Invoke(BaseProxy, pams);
			else
				Debug.LogError(string.Format("couldn't send packet : {0}. Server : {1}", name, Name));
		}
		else
			Debug.LogError(string.Format("didn't connect server : {0}. Server : {1}", name, Name));
	}

	protected void SetCallback()
	{
		if (CntUnit != null) {
			CntUnit.Client.JoinServerCompleteHandler = OnJoinServerComplete;
			CntUnit.Client.LeaveServerHandler = OnLeaveServer;
			CntUnit.Client.ErrorHandler = OnError;
			CntUnit.Client.WarningHandler = OnWarning;
			CntUnit.Client.ExceptionHandler = OnException;
			CntUnit.Client.InformationHandler = OnInformation;
			CntUnit.Client.NoRmiProcessedHandler = OnNoRmiProcessed;
			CntUnit.Client.ChangeServerUdpStateHandler = OnChangeServerUdp;
			CntUnit.Client.ReceivedUserMessageHandler = OnReceiveUserMessage;
		}
	}

	public bool IsConnect()
	{
		return CntUnit != null && CntUnit.Client.HasServerConnection();
	}

	public int GetPing()
	{
		if (IsConnect()) {
			int ping = CntUnit.Client.GetRecentReliablePingMs(HostID.HostID_Server);
            Debug.Log(string.Format("Server {0}, Ping {1}", Name, ping), GameLogType.NetPing);
			return ping;
		}
		// -1 means there is no connection, not a measured ping.
		return -1;
	}

	public void Close()
	{
		CloseFSM();
		CloseUnit();
	}
	
	public void CloseForQuit()
	{
		// Logout is sent while still connected; the subclass versions check IsConnect and send
		// nothing otherwise.
		SendLogOut();
		Close();
	}

	protected virtual void SendLogOut() {}

	protected void CloseFSM()
	{
		if (StateFSM != null) {
			StateFSM.Clear();
			StateFSM = null;
			HeartBeat = null;
		}
	}

	protected void CloseUnit()
	{
		if (CntUnit != null) {
			CntUnit.Disconnect();
			CntUnit = null;
		}
	}

    protected virtual void SetHeartBeat()
    {
        // The heartbeat gets this connection as its parameter 0, so it can call SendPing.
        if (HeartBeat == null)
            HeartBeat = AddState(typeof(NetState_Alive), this) as NetState_Alive;
        else
            Debug.LogError("Heart-beat already existed.");
    }

    protected void RemoveHearBeat()
    {
        if (HeartBeat != null) {
            RemoveState(HeartBeat);
            HeartBeat = null;
        } else
            Debug.LogError("Heart-beat already removed.");
    }

    protected NetState_Base AddState(Type type, params object[] nextParams)
    {
        if (StateFSM != null)
            return StateFSM.SetNextState(type, nextParams) as NetState_Base;
        return null;
    }

    protected void RemoveState(NetState_Base state)
    {
        if (StateFSM != null)
            StateFSM.SetRemoveState(state, true);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // FrameMove delivers the client's events and received RMIs on this thread, so the
        // SetCallback handlers and the stub's delegates run during this update.
        if (CntUnit != null)
            CntUnit.Client.FrameMove();
        if (StateFSM != null)
            StateFSM.Update();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (StateFSM != null) {
            // Each nested state, such as the heartbeat waiting on RES_Ping, gets every event
            // forwarded here.
            for (int i = 0; i < StateFSM.CurrentStates.Count; i++) {
                NetState_Base state = StateFSM.CurrentStates[i] as NetState_Base;
                if (state != null)
                    state.OnEvent(msg);
            }
        }
    }

	public bool HasDelegate(string name)
	{
		return StubDelegate.ContainsKey(name);
	}

	public virtual void SendPing(int pastTime)
	{
	}

	public virtual void SendSDKConnect(long accountIndex, string id, string accessToken, QuavaRen.PlatformBindState type)
	{
	}

    protected virtual void OnJoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
    {
		bool success = info.errorType == ErrorType.ErrorType_Ok;
		if (success) {
			Debug.Log(string.Format("Connected the server. {0}", Name), GameLogType.NetSystem);
			// Subclasses call base first, so the heartbeat starts before they send their own login
			// requests.
			SetHeartBeat();
		} else {
			Debug.Log(string.Format("Couldn't connect the server. {0}", Name), GameLogType.NetSystem);
            // On a failed join, reconnect resolution runs first, then the not-connected report
            // with Name.
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnResolveReconnect();
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnNotConnectedServer(Name);
		}
    }

    protected virtual void OnLeaveServer(ErrorInfo errorInfo)
    {
		Debug.Log("Network Close : " + Name, GameLogType.NetSystem);
		// Close nulls StateFSM before disconnecting, so a leave that follows a deliberate close is
		// not turned into a reconnect.
		if (StateFSM != null) {
			Debug.Log(string.Format("Disconnected from server({0}). Try to reconnect.", Name), GameLogType.NetSystem);
			Owner.TryReconnect(Name);
		}
    }

    protected virtual void OnNoRmiProcessed(RmiID rmiID)
    {
        Debug.LogError("Network NoRmiProcessed : " + rmiID);
    }

    protected virtual void OnError(ErrorInfo errorInfo)
    {
        Debug.LogError("Network Error : " + errorInfo);
        MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected(errorInfo.ToString());
    }

    protected virtual void OnException(HostID remoteID, Exception e)
    {
		Debug.LogError("Network Exception " + remoteID + " : " + e.ToString());
    }

    protected virtual void OnInformation(ErrorInfo errorInfo)
    {
		Debug.Log("Network Information " + errorInfo, GameLogType.NetSystem);
    }

	protected virtual void OnWarning(ErrorInfo errorInfo)
	{
		Debug.LogWarning("Network Warinig :  " + errorInfo);
	}

	protected virtual void OnChangeServerUdp(ErrorType reason)
	{
		Debug.Log("Network ChangeServerUdp " + reason, GameLogType.NetSystem);
	}

    protected virtual void OnReceiveUserMessage(HostID sender, RmiContext rmiContext, ByteArray payload)
	{
		Debug.Log("Network ReceiveUserMessage HostID : " + sender, GameLogType.NetSystem);
	}
}
