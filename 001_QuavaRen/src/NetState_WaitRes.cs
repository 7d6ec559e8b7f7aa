/*
 * Tracks a sent request until its replies arrive: a proxy creates the state with the request name,
 * and SetParams works out which reply names to expect, checks that the current network state has a
 * handler for each, then starts a timer and blocks input. OnEvent removes replies as their names
 * arrive and drops the state once all groups are satisfied. If the timer runs out first, the
 * missing replies are reported to NetworkExceptionHandler. Both removal paths clear the block.
 */
using System.Collections.Generic;

public class NetState_WaitRes : NetState_Base
{
    protected CoolTime WaitTimer;
    protected string SendMsg = string.Empty;
    /// <summary>
    /// Each key is one required reply group, and any single name in its set satisfies that group.
    /// The wait ends only when every group has been satisfied.
    /// </summary>
    protected Dictionary<int, HashSet<string>> RecvMsgs = new Dictionary<int, HashSet<string>>();

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        
        // REQ_Ping xxx_Ping 조합
        GetParam(0, ref SendMsg);
        // Cleared because a state object may be reused, and stale expectations would block
        // completion.
        RecvMsgs.Clear();
        WaitTimer = null;

        // 무시
        if (IgnoreRecvMessage(SendMsg))
        {
            // SelfRemove is safe here because ClearTimer touches the block only when a timer
            // exists, and none does yet.
            SelfRemove();
            return;
        }

        // 응답 메시지 설정
        if (!SetRecvMessage())
        {
            Debug.LogError(string.Format("Unexpected statuation. {0}, {1}", SendMsg, GetRecMsgs(RecvMsgs)));
            SelfRemove();
            return;
        }

        // 응답 메시지 체크
        if (!CheckRecvMessage())
        {
            SelfRemove();
            return;
        }

        SetWaitTimer();
        SetNetworkBlock(true);
        Debug.Log(string.Format("SendMsg : {0}, RecvMsg : {1}", SendMsg, GetRecMsgs(RecvMsgs)), GameLogType.NetCheckRecv);
    }

    protected virtual bool IgnoreRecvMessage(string sendMsg)
    {
        if (sendMsg == "REQ_Ping")
            return true;

        else if (sendMsg == "REQ_Chat")
            return true;

        return false;
    }

    protected virtual bool SetRecvMessage()
    {
        if (string.IsNullOrEmpty(SendMsg))
        {
            return false;
        }

        // 수동 등록
        if (IsManualRecvMessage(SendMsg))
        {
            return true;
        }

        // 자동 등록
        var temp = SendMsg.ToCharArray();
        // Automatic mapping swaps the third character: "REQ_Foo" becomes "RES_Foo" in group 0.
        // Names of two or fewer characters can't be mapped and fail.
        if (temp.Length > 2)
        {
            temp[2] = 'S';
            AddRecv(0, new string(temp));
            return true;
        }

        return false;
    }

    protected void AddRecv(int idx, string msg)
    {
        if (RecvMsgs != null)
        {
            if (RecvMsgs.ContainsKey(idx) == false)
                RecvMsgs.Add(idx, new HashSet<string>());
            
            if(RecvMsgs[idx].Contains(msg) == false)
                RecvMsgs[idx].Add(msg);
            else
                Debug.LogError(string.Format("duplicated recvmsg : {0}, {1}", idx, msg));
        }
    }

    /// <summary>
    /// 성공 true, 실패 false
    /// </summary>
    protected bool Recv(string msg)
    {
        // With no groups, or a null or empty name, this returns false, so the wait does not end.
        if (!string.IsNullOrEmpty(msg) && RecvMsgs != null && RecvMsgs.Count > 0)
        {
            foreach (var pair in RecvMsgs)
            {
                if (pair.Value.Contains(msg))
                {
                    // Removing while enumerating is allowed here only because the loop breaks
                    // straight after.
                    RecvMsgs.Remove(pair.Key);
                    break;
                }
            }

            // Example for REQ_HeroList: RES_HeroListBegin removes group 0 and returns false;
            // RES_HeroListEnd then empties the map and returns true.
            return RecvMsgs.Count <= 0;
        }

        return false;
    }

    protected virtual bool IsManualRecvMessage(string sendMsg)
    {
        return false;
    }

    protected bool CheckRecvMessage()
    {
        // With no current network state the check fails and SetParams removes this state.
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Current == null)
            return false;

        var ErrorStr = string.Empty;

        foreach (var allPair in RecvMsgs)
        {
            foreach (var msg in allPair.Value)
            {
                // Every expected name must have a delegate on the current state; otherwise that
                // reply could never be delivered and the wait would only end by timeout.
                if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Current.HasDelegate(msg) == false)
                {
                    ErrorStr += string.Format(", {0}", msg);
                }
            }
        }

        if (string.IsNullOrEmpty(ErrorStr) == false)
        {
            Debug.LogError(string.Format("Couldn't found stub-delegate. {0}, {1}, {2}", MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Current.Name, SendMsg, ErrorStr));
            return false;
        }

        return true;
    }

    public static string GetRecMsgs(Dictionary<int, HashSet<string>> recvMsgs)
    {
        var result = string.Empty;
        foreach(var allPair in recvMsgs)
        {
            foreach(var msg in allPair.Value)
            {
                result += string.Format(", {0}", msg);
            }
        }

        return result;
    }

    protected virtual void SetWaitTimer()
    {
        if (WaitTimer == null)
        {
            // Created once and then reused; SetAbsolute and Heat restart the countdown each time.
            WaitTimer = new CoolTime(20f);
        }

        if (WaitTimer != null)
        {
            WaitTimer.SetAbsolute();
            WaitTimer.Heat();
        }
    }

    protected void SetNetworkBlock(bool enable)
    {
        // With no UIManager instance, neither the pending flag nor the UI block is set.
        if (UIManager.getinstance != null)
        {
            // The pending flag is what makes the proxies' RmiSend refuse a send while IsPendingMsg
            // reports it pending.
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.SetPending(enable, SendMsg);
            UIManager.getinstance.SetNetworkBlock(enable, SendMsg, 1f);
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        ClearTimer();
    }

    protected void ClearTimer()
    {
        // Unblocking is tied to the timer, so a state removed before SetWaitTimer never calls
        // SetNetworkBlock(false).
        if (WaitTimer != null)
        {
            SetNetworkBlock(false);
            WaitTimer = null;
        }
    }

    protected void SelfRemove()
    {
        ClearTimer();
        Remove();
    }

    protected virtual void OnOccuredException()
    {
        // 응답을 받지 못했다.
        MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnNotResponseError(SendMsg, RecvMsgs);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (WaitTimer != null)
        {
            WaitTimer.TimeUpdate();

            // On timeout, the handler receives only the reply groups that are still missing, and
            // then the state removes itself.
            if (WaitTimer.IsCool)
            {
                OnOccuredException();
                SelfRemove();
            }
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Event names are the method names that stubs forward through
        // NetworkManager.SendEventMessage.
        if (Recv(msg.Msg))
        {
            SelfRemove();
        }
    }
}
