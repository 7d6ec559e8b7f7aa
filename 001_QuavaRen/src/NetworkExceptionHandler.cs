using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Where the packet handlers send a result they do not handle, and where the network reports an
/// unexpected event. Each is logged and shown to the player in an alert (ShowErrorPopup, in
/// NetworkExceptionHandler.Popup.cs). It also keeps the names of the requests waiting for their
/// reply, so the proxies do not send the same request twice.
/// </summary>
public partial class NetworkExceptionHandler : MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>
{
	HashSet<string> PendingMsgs = new HashSet<string>();

	/// <summary>
	/// A result code the handler does not handle (an enum value, or the int the server sent).
	/// </summary>
	public void OnErrorExceptionResult(object result)
	{
		string text = ResultText(result);
		Debug.LogError(string.Format("Network result error : {0} {1}", result, text));
		ShowErrorPopup(text, null);
	}

	/// <summary>
	/// Where the connection can't go on (credential checks, server moves, reconnects): the alert's OK
	/// restarts the game.
	/// </summary>
	public void OnErrorUnexpected(object result)
	{
		string text = ResultText(result);
		Debug.LogError(string.Format("Network unexpected : {0} {1}", result, text));
		ShowErrorPopup(text, ApplicationManager.RestartApp);
	}

	/// <summary>
	/// RES_CommonError: the server refused a request for a reason common to every request.
	/// </summary>
	public void OnCommonErrorExceptionResult(QuavaRen.CommonREQErrorResult result)
	{
		string text = ResultText(result);
		Debug.LogError(string.Format("Network common error : {0} {1}", result, text));
		ShowErrorPopup(text, null);
	}

	/// <summary>
	/// A request whose reply did not come within its wait (NetState_WaitRes).
	/// </summary>
	public void OnNotResponseError(string sendMsg, Dictionary<int, HashSet<string>> recvMsgs)
	{
		string waited = string.Empty;
		if (recvMsgs != null)
			foreach (KeyValuePair<int, HashSet<string>> pair in recvMsgs)
				foreach (string msg in pair.Value)
					waited += ", " + msg;
		Debug.LogError(string.Format("No response. {0}{1}", sendMsg, waited));
		SetPending(false, sendMsg);
		ShowErrorPopup(string.Format("No response. {0}", sendMsg), null);
	}

	/// <summary>
	/// A join that failed ends any reconnect in progress.
	/// </summary>
	public void OnResolveReconnect()
	{
		if (NetworkManager.IsValid())
			NetworkManager.Instance.SetReconnectState(false);
	}

	public void OnNotConnectedServer(string serverName)
	{
		Debug.LogError(string.Format("Couldn't connect the server. {0}", serverName));
		ShowErrorPopup(string.Format("Couldn't connect the server. {0}", serverName), null);
	}

	public bool IsPendingMsg(string msg)
	{
		return string.IsNullOrEmpty(msg) == false && PendingMsgs.Contains(msg);
	}

	public void SetPending(bool enable, string msg)
	{
		if (string.IsNullOrEmpty(msg))
			return;
		if (enable)
			PendingMsgs.Add(msg);
		else
			PendingMsgs.Remove(msg);
	}

	/// <summary>
	/// A result code's text is the row named after it (code_Name "RewardEpisodeResult.ALREADY_GET"), else the
	/// row of its value (the results whose values are text ids: TableHelper.GetText((int)result));
	/// any other report as it is.
	/// </summary>
	static string ResultText(object result)
	{
		if (result == null)
			return "null";
		string text = result is System.Enum ? TableHelper.GetText(result.GetType().Name + "." + result) : string.Empty;
		if (string.IsNullOrEmpty(text) == false)
			return text;
		if (result is System.Enum || result is int)
			return TableHelper.GetText(System.Convert.ToInt32(result));
		return result.ToString();
	}

	partial void ShowErrorPopup(string text, Method.FunctionVoid callbackOk);
}
