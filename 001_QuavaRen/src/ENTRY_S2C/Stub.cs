/*
 * Decodes incoming Proud RMI messages with IDs 21001 to 21017 and passes each message's parameters
 * to a public delegate field that application code assigns. ProcessReceivedMessage reads the RMI
 * ID and selects a case. It builds an RmiContext from the received message, reads the parameters
 * in the order the sender wrote them, and then calls the matching delegate between optional
 * profiling hooks. Every handler field starts as a delegate that returns false, so the base core
 * shows a not-implemented warning until a real handler is assigned. Unknown IDs rewind the read
 * offset and return false, leaving the message unconsumed, and the class keeps no per-message
 * state between calls.
 */
using System;

// ReSharper disable All

namespace ENTRY_S2C
{
    /// <summary>
    /// Receiving side of the ENTRY_S2C interface: the code shown only reads messages and invokes
    /// callbacks, and never sends anything. Each handled RMI has three parts that must match: a
    /// delegate type, a public field of that type, and a case in ProcessReceivedMessage whose reads
    /// follow the delegate's parameter order. Adding or removing an RMI means changing all three,
    /// and GetRmiIDList as well.
    /// </summary>
    public class Stub : Nettention.Proud.RmiStub
    {
        const string RmiName_RES_AccountCreate = "";
        const string RmiName_RES_AccountAuthentication = "";
        const string RmiName_RES_LobbyListBegin = "";
        const string RmiName_RES_LobbyListAdd = "";
        const string RmiName_RES_LobbyListEnd = "";
        const string RmiName_RES_LobbyList = "";
        const string RmiName_RES_MoveToLobby = "";
        const string RmiName_RES_Logout = "";
        const string RmiName_RES_CreateAccount_atServer = "";
        const string RmiName_RES_Ping = "";
        const string RmiName_RES_SdkConnect = "";
        const string RmiName_RES_SendDeviceInfo = "";
        const string RmiName_NOTI_Reconnect_FirstUserKickout = "";
        const string RmiName_RES_Reconnect_User = "";
        const string RmiName_RES_Move_Server = "";
        const string RmiName_RES_CommonError = "";
        const string RmiName_RES_PatchJson = "";
        const string RmiName_First = "";
        /// <summary>
        /// Profiling hook called after a handler returns, only while enableStubProfiling is true.
        /// The summary it receives carries the elapsed time of the handler call. The default body
        /// does nothing, so leaving this field alone costs only the call itself.
        /// </summary>
        public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate (Nettention.Proud.AfterRmiSummary summary) { return; };
        /// <summary>
        /// Profiling hook called just before a handler runs, only while enableStubProfiling is
        /// true. Its summary has the RMI ID, name, remote HostID and hostTag, but no timing,
        /// because the handler has not run yet.
        /// </summary>
        public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate (Nettention.Proud.BeforeRmiSummary summary) { return; };
        /// <summary>
        /// Handler for ID 21001, which receives one QuavaRen.AccountCreate value. As with every
        /// handler field, returning false makes the stub call ShowNotImplementedRmiWarning, and the
        /// default body does exactly that. An assigned handler should return true once it has dealt
        /// with the call. The return value does not change ProcessReceivedMessage's own result,
        /// which is true for any handled ID.
        /// </summary>
        public RES_AccountCreateDelegate RES_AccountCreate = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            QuavaRen.AccountCreate result) { return false; };
        /// <summary>
        /// Handler for ID 21002. Its parameters are read in this order: result and type through
        /// QuavaRen.MyMarshaler, and accountIndex, credential and blockEndTime through
        /// Nettention.Proud.Marshaler. The handler sees them in the declared order, not grouped by
        /// marshaler.
        /// </summary>
        public RES_AccountAuthenticationDelegate RES_AccountAuthentication = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            QuavaRen.AccountAuth result,
            Int64 accountIndex,
            Int64 credential,
            QuavaRen.PlatformBindState type,
            string blockEndTime) { return false; };
        /// <summary>
        /// Handler for ID 21003, which carries no parameters beyond the remote host and context.
        /// The stub keeps no state across 21003, 21004 and 21005, so any list the handlers build
        /// from these three messages must be held and reset by the handlers.
        /// </summary>
        public RES_LobbyListBeginDelegate RES_LobbyListBegin = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext) { return false; };
        /// <summary>
        /// Handler for ID 21004. It receives an int index read by Nettention.Proud.Marshaler and a
        /// NamedAddrPort decoded by QuavaRen.MyMarshaler. Each message is dispatched on its own, so
        /// the stub does not check that indexes arrive in order or without gaps.
        /// </summary>
        public RES_LobbyListAddDelegate RES_LobbyListAdd = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            int index,
            Nettention.Proud.NamedAddrPort lobbyAddr) { return false; };
        /// <summary>
        /// Handler for ID 21005, which has no parameters. Nothing in the stub requires a 21003 to
        /// have come first, so the handler must cope with an End that has no matching Begin.
        /// </summary>
        public RES_LobbyListEndDelegate RES_LobbyListEnd = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext) { return false; };
        /// <summary>
        /// Handler for ID 21006, which receives the whole list of QuavaRen.CLobbyInfo in one call
        /// rather than as separate messages. The list object comes straight from the marshaler and
        /// is handed to the handler as is.
        /// </summary>
        public RES_LobbyListDelegate RES_LobbyList = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            System.Collections.Generic.List<QuavaRen.CLobbyInfo> lobbies) { return false; };
        /// <summary>
        /// Handler for ID 21007, which receives only an int result code read by
        /// Nettention.Proud.Marshaler.
        /// </summary>
        public RES_MoveToLobbyDelegate RES_MoveToLobby = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            int result) { return false; };
        /// <summary>
        /// Handler for ID 21008, which receives a QuavaRen.Logout value decoded by
        /// QuavaRen.MyMarshaler.
        /// </summary>
        public RES_LogoutDelegate RES_Logout = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            QuavaRen.Logout result) { return false; };
        /// <summary>
        /// Handler for ID 21009. It receives an int result and two strings, all read by
        /// Nettention.Proud.Marshaler in the order result, accountID, password. The handler gets
        /// the password string as decoded; only the debug notification text replaces it with a
        /// mask.
        /// </summary>
        public RES_CreateAccount_atServerDelegate RES_CreateAccount_atServer = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            int result,
            string accountID,
            string password) { return false; };
        /// <summary>
        /// Handler for ID 21010, which receives one int tick. The stub passes the value through
        /// without comparing it with any local clock.
        /// </summary>
        public RES_PingDelegate RES_Ping = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            int tick) { return false; };
        /// <summary>
        /// Handler for ID 21011. On the wire accountIndex comes first, followed by result and type
        /// (both through QuavaRen.MyMarshaler) and then the id string. Unlike 21002, the Int64 here
        /// comes before the result.
        /// </summary>
        public RES_SdkConnectDelegate RES_SdkConnect = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            Int64 accountIndex,
            QuavaRen.PlatformBindResult result,
            QuavaRen.PlatformBindState type,
            string id) { return false; };
        /// <summary>
        /// Handler for ID 21012, which receives a QuavaRen.SendDeviceInfoResult and then an Int64
        /// deviceID.
        /// </summary>
        public RES_SendDeviceInfoDelegate RES_SendDeviceInfo = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            QuavaRen.SendDeviceInfoResult result,
            Int64 deviceID) { return false; };
        /// <summary>
        /// Handler for ID 21013, which takes the most parameters of any handler here. It receives
        /// two Int64 values, a server address, a QuavaRen.ServerMode and a destination HostID, read
        /// in that order.
        /// </summary>
        public NOTI_Reconnect_FirstUserKickoutDelegate NOTI_Reconnect_FirstUserKickout = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            Int64 accountIndex,
            Int64 credential,
            Nettention.Proud.NamedAddrPort server,
            QuavaRen.ServerMode serverMode,
            Nettention.Proud.HostID dstHostID) { return false; };
        /// <summary>
        /// Handler for ID 21014. It receives accountIndex and credential first, then a
        /// QuavaRen.ReconnectResult, then a bool that ends the message.
        /// </summary>
        public RES_Reconnect_UserDelegate RES_Reconnect_User = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            Int64 accountIndex,
            Int64 credential,
            QuavaRen.ReconnectResult result,
            bool bRequestEnterRoom) { return false; };
        /// <summary>
        /// targetServerMode reaches the handler as a plain int. serverMode in
        /// NOTI_Reconnect_FirstUserKickout is a QuavaRen.ServerMode.
        /// </summary>
        public RES_Move_ServerDelegate RES_Move_Server = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            QuavaRen.ReqMoveServerResult result,
            Int64 accountIndex,
            int targetServerMode) { return false; };
        /// <summary>
        /// Handler for ID 21016. It receives a QuavaRen.CommonREQErrorResult and an int rmiID,
        /// which the stub passes on as a plain int without converting it to Nettention.Proud.RmiID.
        /// </summary>
        public RES_CommonErrorDelegate RES_CommonError = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            QuavaRen.CommonREQErrorResult result,
            int rmiID) { return false; };
        /// <summary>
        /// Handler for ID 21017, which receives a single string read by Nettention.Proud.Marshaler
        /// and passed on unchanged.
        /// </summary>
        public RES_PatchJsonDelegate RES_PatchJson = delegate(
            Nettention.Proud.HostID remote,
            Nettention.Proud.RmiContext rmiContext,
            string patchUrl) { return false; };
        /// <summary>
        /// Entry point for each received message. It returns true when the RMI ID is one of 21001
        /// to 21017 and the handler has been invoked, whatever that handler returned. It returns
        /// false, with the read offset restored to where it began, when the ID cannot be read or is
        /// not handled here. hostTag is not interpreted; it is copied into the context and the
        /// profiling summaries.
        /// </summary>
        public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
        {
            Nettention.Proud.HostID remote = pa.RemoteHostID;
            // A HostID_None sender only produces a warning. Processing continues and the handler
            // still receives HostID_None as remote.
            if (remote == Nettention.Proud.HostID.HostID_None)
                ShowUnknownHostIDWarning(remote);
            Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
            // The starting offset is saved so that both failure paths below can rewind the message
            // to its state on entry.
            int __ReadOffsetBegin = __msg.ReadOffset;
            // RmiID_None is only an initial value for the out argument; the value that counts is
            // the one Read writes.
            Nettention.Proud.RmiID __id = Nettention.Proud.RmiID.RmiID_None;
            if (!__msg.Read(out __id))
            {
                // Rewinding before returning false leaves the message as it was found, so whatever
                // called this stub can still read it from the start.
                __msg.ReadOffset = __ReadOffsetBegin;
                return false;
            }
            switch (__id)
            {
                // Every case below follows the same sequence: build the context, read the
                // parameters, call PostCheckReadMessage, send an optional debug notification, run
                // the optional before-hook, time the handler call, warn if it returned false, and
                // run the optional after-hook. A new case should keep this order, because the
                // debug text and the handler both use values that exist only after the reads.
                case (Nettention.Proud.RmiID)21001:
	                    {
	                        // A new RmiContext is built for each message, so a handler can keep
	                        // the one it receives without it being overwritten by later messages.
	                        // Its fields are copied from the ReceivedMessage and from the hostTag
	                        // argument.
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        QuavaRen.AccountCreate result;
	                        // QuavaRen types are read through QuavaRen.MyMarshaler and built-in types
	                        // through Nettention.Proud.Marshaler. Each field must use the
	                        // marshaler whose format the sender wrote.
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        // Called only after every parameter has been read, so it sees the
	                        // message with its read offset at the end of the parameters.
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        // The debug text joins each parameter's ToString() result followed by
	                        // a comma. For a single parameter whose text is X, the string sent is
	                        // "X,", trailing comma included.
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += result.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21001, RmiName_First, debugString);
	                        }
	                        // The before-hook fires before the timestamp is taken, so time spent
	                        // inside BeforeRmiInvocation does not count toward the handler's
	                        // elapsed time.
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21001;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        // The start time is read whether or not profiling is on. It is used
	                        // only in the after-summary.
	                        long __elapsedTimeForHandlerProfileFor_RES_AccountCreate = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_AccountCreate(
	                            remote,rmiContext, result                            ))
	                        {
	                            // Reached when the handler field still holds its default delegate,
	                            // or when an assigned handler returns false.
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        // enableStubProfiling is read again here rather than cached. If a
	                        // handler changes the flag, an after-summary can fire without a
	                        // before-summary, or the reverse.
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21001;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            // elapsedTime is the difference between two
	                            // PreciseCurrentTime.GetTimeMs readings taken around the handler
	                            // call. For example, a start of 1000 and an end of 1012 give 12.
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_AccountCreate;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21002:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        QuavaRen.AccountAuth result;
	                        // Each value must be read with the same type and marshaler the sender
	                        // used, and in the same order. Swapping two reads would shift every
	                        // later field and hand the handler wrong values.
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        Int64 accountIndex;
	                        // accountIndex and credential are two Int64 reads in a row. Because
	                        // they share a type, swapping them would pass type checks and still
	                        // deliver the values in each other's places.
	                        Nettention.Proud.Marshaler.Read(__msg,out accountIndex);
	                        Int64 credential;
	                        Nettention.Proud.Marshaler.Read(__msg,out credential);
	                        QuavaRen.PlatformBindState type;
	                        QuavaRen.MyMarshaler.Read(__msg,out type);
	                        string blockEndTime;
	                        Nettention.Proud.Marshaler.Read(__msg,out blockEndTime);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            // For result text R, accountIndex 42, credential 7 and type text
	                            // T, the string so far reads "R,42,7,T,", and blockEndTime's text
	                            // and one more comma are added next.
	                            debugString += result.ToString() + ",";
	                            debugString += accountIndex.ToString() + ",";
	                            debugString += credential.ToString() + ",";
	                            debugString += type.ToString() + ",";
	                            debugString += blockEndTime.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21002, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21002;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_AccountAuthentication = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        // The handler receives the five decoded values in exactly the order
	                        // they were read from the message.
	                        if (!RES_AccountAuthentication(
	                            remote,rmiContext, result, accountIndex, credential, type, blockEndTime                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21002;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_AccountAuthentication;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21003:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        // With no parameters to read, PostCheckReadMessage runs right after
	                        // the context is built.
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            // The debug string stays empty because there are no parameters to
	                            // describe.
	                            string debugString = "";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21003, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21003;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_LobbyListBegin = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        // Only remote and rmiContext are passed. The delegate's result alone
	                        // decides whether the not-implemented warning appears.
	                        if (!RES_LobbyListBegin(
	                            remote,rmiContext                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21003;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_LobbyListBegin;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21004:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        int index;
	                        // index is read before lobbyAddr, matching the delegate's parameter
	                        // order.
	                        Nettention.Proud.Marshaler.Read(__msg,out index);
	                        Nettention.Proud.NamedAddrPort lobbyAddr;
	                        // NamedAddrPort is a Nettention.Proud type but is decoded here by
	                        // QuavaRen.MyMarshaler, so its wire layout is whatever that marshaler
	                        // defines.
	                        QuavaRen.MyMarshaler.Read(__msg,out lobbyAddr);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += index.ToString() + ",";
	                            // The address's text form comes from NamedAddrPort.ToString().
	                            debugString += lobbyAddr.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21004, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21004;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_LobbyListAdd = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_LobbyListAdd(
	                            remote,rmiContext, index, lobbyAddr                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21004;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_LobbyListAdd;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21005:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        // As with 21003, there are no parameters, so the checks and hooks run
	                        // on an empty payload.
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21005, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21005;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_LobbyListEnd = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_LobbyListEnd(
	                            remote,rmiContext                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21005;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_LobbyListEnd;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21006:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        System.Collections.Generic.List<QuavaRen.CLobbyInfo> lobbies;
	                        // The whole list is decoded in one call. Its count and element layout
	                        // are set by QuavaRen.MyMarshaler.
	                        QuavaRen.MyMarshaler.Read(__msg,out lobbies);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            // List<T> does not override ToString, so this text holds the
	                            // list's type name rather than its entries or count.
	                            debugString += lobbies.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21006, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21006;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_LobbyList = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        // The handler receives the list object the marshaler produced, and can
	                        // keep it after this call returns.
	                        if (!RES_LobbyList(
	                            remote,rmiContext, lobbies                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21006;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_LobbyList;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21007:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        int result;
	                        // Here result is a plain int, unlike the QuavaRen result types used by
	                        // the other replies.
	                        Nettention.Proud.Marshaler.Read(__msg,out result);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            // For a result of 3, the debug string is "3,".
	                            debugString += result.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21007, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21007;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_MoveToLobby = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_MoveToLobby(
	                            remote,rmiContext, result                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21007;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_MoveToLobby;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21008:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        QuavaRen.Logout result;
	                        // The value is decoded by QuavaRen.MyMarshaler and passed on without
	                        // being checked against any range.
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += result.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21008, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21008;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_Logout = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_Logout(
	                            remote,rmiContext, result                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21008;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_Logout;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21009:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        int result;
	                        // All three values in this message are read by
	                        // Nettention.Proud.Marshaler.
	                        Nettention.Proud.Marshaler.Read(__msg,out result);
	                        string accountID;
	                        Nettention.Proud.Marshaler.Read(__msg,out accountID);
	                        string password;
	                        Nettention.Proud.Marshaler.Read(__msg,out password);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += result.ToString() + ",";
	                            debugString += accountID.ToString() + ",";
	                            // The password slot in the debug text is the fixed mask "****", so
	                            // for result 0 and accountID "abc" the notification reads
	                            // "0,abc,****,". The real password still reaches the handler.
	                            debugString += "****" + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21009, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21009;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_CreateAccount_atServer = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        // The handler receives the unmasked password read from the message.
	                        if (!RES_CreateAccount_atServer(
	                            remote,rmiContext, result, accountID, password                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21009;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_CreateAccount_atServer;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21010:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        int tick;
	                        // tick is read as a 32-bit int.
	                        Nettention.Proud.Marshaler.Read(__msg,out tick);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            // For a tick of 1500, the debug string is "1500,".
	                            debugString += tick.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21010, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21010;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_Ping = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_Ping(
	                            remote,rmiContext, tick                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21010;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_Ping;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21011:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        Int64 accountIndex;
	                        // This message starts with the Int64, while 21002 starts with its
	                        // result. Each case's read order is specific to that RMI and must not
	                        // be copied from a neighbouring case.
	                        Nettention.Proud.Marshaler.Read(__msg,out accountIndex);
	                        QuavaRen.PlatformBindResult result;
	                        // result and type are both decoded by QuavaRen.MyMarshaler, one after
	                        // the other.
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        QuavaRen.PlatformBindState type;
	                        QuavaRen.MyMarshaler.Read(__msg,out type);
	                        string id;
	                        Nettention.Proud.Marshaler.Read(__msg,out id);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += accountIndex.ToString() + ",";
	                            debugString += result.ToString() + ",";
	                            debugString += type.ToString() + ",";
	                            debugString += id.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21011, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21011;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_SdkConnect = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_SdkConnect(
	                            remote,rmiContext, accountIndex, result, type, id                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21011;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_SdkConnect;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21012:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        QuavaRen.SendDeviceInfoResult result;
	                        // The result is read before deviceID, matching the delegate's
	                        // parameter order.
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        Int64 deviceID;
	                        Nettention.Proud.Marshaler.Read(__msg,out deviceID);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += result.ToString() + ",";
	                            debugString += deviceID.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21012, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21012;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_SendDeviceInfo = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_SendDeviceInfo(
	                            remote,rmiContext, result, deviceID                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21012;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_SendDeviceInfo;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21013:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        Int64 accountIndex;
	                        Nettention.Proud.Marshaler.Read(__msg,out accountIndex);
	                        Int64 credential;
	                        Nettention.Proud.Marshaler.Read(__msg,out credential);
	                        Nettention.Proud.NamedAddrPort server;
	                        // The server address is decoded by QuavaRen.MyMarshaler, as in 21004.
	                        QuavaRen.MyMarshaler.Read(__msg,out server);
	                        QuavaRen.ServerMode serverMode;
	                        // serverMode is decoded as QuavaRen.ServerMode here, while 21015 reads
	                        // its mode value as an int through Nettention.Proud.Marshaler. The two
	                        // must not share read code.
	                        QuavaRen.MyMarshaler.Read(__msg,out serverMode);
	                        Nettention.Proud.HostID dstHostID;
	                        // dstHostID is a second HostID, separate from remote. remote names the
	                        // sender of this message, and dstHostID is a value carried inside it.
	                        Nettention.Proud.Marshaler.Read(__msg,out dstHostID);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += accountIndex.ToString() + ",";
	                            debugString += credential.ToString() + ",";
	                            debugString += server.ToString() + ",";
	                            debugString += serverMode.ToString() + ",";
	                            // For accountIndex 42 and credential 7 the string begins "42,7,"
	                            // and then adds the server, serverMode and dstHostID texts, each
	                            // followed by a comma.
	                            debugString += dstHostID.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21013, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21013;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_NOTI_Reconnect_FirstUserKickout = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        // Five decoded values follow remote and rmiContext, in the order they
	                        // were read.
	                        if (!NOTI_Reconnect_FirstUserKickout(
	                            remote,rmiContext, accountIndex, credential, server, serverMode, dstHostID                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21013;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_NOTI_Reconnect_FirstUserKickout;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21014:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        Int64 accountIndex;
	                        // accountIndex and credential are read first, as in 21013, and only
	                        // then the result.
	                        Nettention.Proud.Marshaler.Read(__msg,out accountIndex);
	                        Int64 credential;
	                        Nettention.Proud.Marshaler.Read(__msg,out credential);
	                        QuavaRen.ReconnectResult result;
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        bool bRequestEnterRoom;
	                        // The bool is the last value in this message.
	                        Nettention.Proud.Marshaler.Read(__msg,out bRequestEnterRoom);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += accountIndex.ToString() + ",";
	                            debugString += credential.ToString() + ",";
	                            debugString += result.ToString() + ",";
	                            // A bool's ToString gives "True" or "False", so the debug string
	                            // ends with one of those followed by a comma.
	                            debugString += bRequestEnterRoom.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21014, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21014;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_Reconnect_User = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_Reconnect_User(
	                            remote,rmiContext, accountIndex, credential, result, bRequestEnterRoom                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21014;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_Reconnect_User;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21015:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        QuavaRen.ReqMoveServerResult result;
	                        // result comes first here, then accountIndex, then the mode read as an
	                        // int.
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        Int64 accountIndex;
	                        Nettention.Proud.Marshaler.Read(__msg,out accountIndex);
	                        int targetServerMode;
	                        // Read with Nettention.Proud.Marshaler as a plain int, not through
	                        // QuavaRen.MyMarshaler.
	                        Nettention.Proud.Marshaler.Read(__msg,out targetServerMode);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += result.ToString() + ",";
	                            debugString += accountIndex.ToString() + ",";
	                            debugString += targetServerMode.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21015, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21015;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_Move_Server = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_Move_Server(
	                            remote,rmiContext, result, accountIndex, targetServerMode                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21015;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_Move_Server;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21016:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        QuavaRen.CommonREQErrorResult result;
	                        // result comes first and rmiID second.
	                        QuavaRen.MyMarshaler.Read(__msg,out result);
	                        int rmiID;
	                        // rmiID is read as an int.
	                        Nettention.Proud.Marshaler.Read(__msg,out rmiID);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += result.ToString() + ",";
	                            // For an rmiID of 21002, this adds "21002," to the string.
	                            debugString += rmiID.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21016, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21016;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_CommonError = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        if (!RES_CommonError(
	                            remote,rmiContext, result, rmiID                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21016;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_CommonError;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                case (Nettention.Proud.RmiID)21017:
	                    {
	                        Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
	                        rmiContext.sentFrom = pa.RemoteHostID;
	                        rmiContext.relayed = pa.IsRelayed;
	                        rmiContext.hostTag = hostTag;
	                        rmiContext.encryptMode = pa.EncryptMode;
	                        rmiContext.compressMode = pa.CompressMode;
	                        string patchUrl;
	                        // The string is read by Nettention.Proud.Marshaler and passed to the
	                        // handler unchanged.
	                        Nettention.Proud.Marshaler.Read(__msg,out patchUrl);
	                        base.core.PostCheckReadMessage(__msg, RmiName_First);
	                        if (enableNotifyCallFromStub)
	                        {
	                            string debugString = "";
	                            debugString += patchUrl.ToString() + ",";
	                            NotifyCallFromStub((Nettention.Proud.RmiID)21017, RmiName_First, debugString);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.BeforeRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.BeforeRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21017;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            BeforeRmiInvocation(summary_for_handler_profile_0);
	                        }
	                        long __elapsedTimeForHandlerProfileFor_RES_PatchJson = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
	                        // The only payload is the single string read above.
	                        if (!RES_PatchJson(
	                            remote,rmiContext, patchUrl                            ))
	                        {
	                            base.core.ShowNotImplementedRmiWarning(RmiName_First);
	                        }
	                        if (enableStubProfiling)
	                        {
	                            Nettention.Proud.AfterRmiSummary summary_for_handler_profile_0 = new Nettention.Proud.AfterRmiSummary();
	                            summary_for_handler_profile_0.rmiID = (Nettention.Proud.RmiID)21017;
	                            summary_for_handler_profile_0.rmiName = RmiName_First;
	                            summary_for_handler_profile_0.hostID = remote;
	                            summary_for_handler_profile_0.hostTag = hostTag;
	                            summary_for_handler_profile_0.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeForHandlerProfileFor_RES_PatchJson;
	                            AfterRmiInvocation(summary_for_handler_profile_0);
	                        }
	                    }
	                    break;
                default:
                    // An ID outside 21001 to 21017 ends up here. The offset is rewound just as
                    // when the ID cannot be read, so the caller sees an unconsumed message.
                    __msg.ReadOffset = __ReadOffsetBegin;
                    return false;

            }
            // Reached only through one of the handled cases, after its handler and hooks have run.
            return true;
        }

        /// <summary>
        /// Returns the ID list held in Common rather than one built from the cases above, so a new
        /// case also has to be added to that list.
        /// </summary>
        public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }

        /// <summary>
        /// Each delegate type below takes the sending HostID and the RmiContext, followed by that
        /// RMI's parameters in wire order. Each returns bool, and false triggers the
        /// not-implemented warning.
        /// </summary>
        public delegate bool RES_AccountCreateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountCreate result);
        public delegate bool RES_AccountAuthenticationDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result, Int64 accountIndex, Int64 credential, QuavaRen.PlatformBindState type, string blockEndTime);
        public delegate bool RES_LobbyListBeginDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool RES_LobbyListAddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int index, Nettention.Proud.NamedAddrPort lobbyAddr);
        public delegate bool RES_LobbyListEndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        public delegate bool RES_LobbyListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuavaRen.CLobbyInfo> lobbies);
        public delegate bool RES_MoveToLobbyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int result);
        public delegate bool RES_LogoutDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.Logout result);
        /// <summary>
        /// The password parameter carries the decoded string. Only the stub's debug notification
        /// masks it.
        /// </summary>
        public delegate bool RES_CreateAccount_atServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int result, string accountID, string password);
        public delegate bool RES_PingDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tick);
        public delegate bool RES_SdkConnectDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Int64 accountIndex, QuavaRen.PlatformBindResult result, QuavaRen.PlatformBindState type, string id);
        public delegate bool RES_SendDeviceInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.SendDeviceInfoResult result, Int64 deviceID);
        /// <summary>
        /// Carries two HostID values: remote identifies the sender, and dstHostID is a value read
        /// from inside the message.
        /// </summary>
        public delegate bool NOTI_Reconnect_FirstUserKickoutDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Int64 accountIndex, Int64 credential, Nettention.Proud.NamedAddrPort server, QuavaRen.ServerMode serverMode, Nettention.Proud.HostID dstHostID);
        public delegate bool RES_Reconnect_UserDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Int64 accountIndex, Int64 credential, QuavaRen.ReconnectResult result, bool bRequestEnterRoom);
        /// <summary>
        /// targetServerMode is an int in this signature, which matches how the stub reads it.
        /// </summary>
        public delegate bool RES_Move_ServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, Int64 accountIndex, int targetServerMode);
        /// <summary>
        /// rmiID here is a plain int, not the Nettention.Proud.RmiID type used by the dispatch
        /// switch.
        /// </summary>
        public delegate bool RES_CommonErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID);
        public delegate bool RES_PatchJsonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string patchUrl);
    }
}
