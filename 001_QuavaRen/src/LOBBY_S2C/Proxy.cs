/*
 * Builds the lobby's server-to-client messages and sends them through the Proud RMI layer. Each
 * public method creates a new Message and copies the simple-packet setting from the inherited
 * core. It then writes a numeric RmiID between 23001 and 23017, appends its arguments in parameter
 * order with the QuavaRen or Proud marshaler, and passes the message to RmiSend under the same ID.
 * Each message has two overloads that write the same bytes: one takes a single HostID and wraps it
 * in a one-element array, and the other takes an array of hosts. The proxy keeps no state between
 * sends, so any order between messages is left to the caller, including the Begin, Add and End
 * runs for hero and town lists.
 */
namespace LOBBY_S2C
{
	/// <summary>
	/// Derives from RmiProxy, which supplies the core that sets packet mode and the RmiSend that
	/// ends every overload. Each send reads this.core, so calling any method while core is null
	/// would throw a NullReferenceException.
	/// </summary>
	public class Proxy : global::Nettention.Proud.RmiProxy
	{
		private const string RmiName_RES_CredentialCheck = "";
		private const string RmiName_RES_HeroCreate = "";
		private const string RmiName_RES_HeroListBegin = "";
		private const string RmiName_RES_HeroListAdd = "";
		private const string RmiName_RES_HeroListEnd = "";
		private const string RmiName_RES_HeroSelect = "";
		private const string RmiName_RES_Logout = "";
		private const string RmiName_RES_TownListBegin = "";
		private const string RmiName_RES_TownListAdd = "";
		private const string RmiName_RES_TownListEnd = "";
		private const string RmiName_RES_TownServerAddress = "";
		private const string RmiName_RES_String = "";
		private const string RmiName_RES_Ping = "";
		private const string RmiName_RES_Reconnect_User = "";
		private const string RmiName_RES_Move_Server = "";
		private const string RmiName_RES_CommonError = "";
		private const string RmiName_NOTI_Signboard = "";
		private const string RmiName_First = "";

        /// <summary>
        /// Does no setup of its own; everything the send methods use is inherited from RmiProxy.
        /// </summary>
        public Proxy()
        {
        }
        
        /// <summary>
        /// Sends reply 23001 to one host. The payload is the ID followed by result, written with
        /// the QuavaRen marshaler.
        /// </summary>
        public bool RES_CredentialCheck(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result)
        {
            // Each call builds a new Message, so no buffer is shared between sends and two calls
            // never mix their fields, even when made back to back.
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            // The mode is read from the core at send time rather than cached, so each message
            // follows whatever setting the core reports at that moment.
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            // The ID is written before any argument. The same number 23001 is repeated in the
            // RmiSend call below, and changing one without the other would produce a message whose
            // header and declared ID disagree.
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23001);__msg.Write(__msgID);
            // QuavaRen types go through MyMarshaler, while primitives and NamedAddrPort go through
            // the Proud marshaler. The reader has to use the matching marshaler for each field.
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            // Wrapping the single host in a one-element array lets this overload use the same
            // array-based RmiSend as the multi-host overload below.
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            // The bool is passed straight through from RmiSend, and this method adds no checks of
            // its own, so a false return reflects only what RmiSend reported.
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23001));
        }

        /// <summary>
        /// Writes the same bytes as the single-host overload and sends them to every HostID in
        /// remotes through one RmiSend call. The array is passed on as given, with no check here
        /// for null, empty or repeated entries.
        /// </summary>
        public bool RES_CredentialCheck(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.AccountAuth result)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23001);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23001));
        }
        
        /// <summary>
        /// The payload is result and then hero, both written through MyMarshaler. Swapping the two
        /// writes would shift every field the receiver reads after the ID.
        /// </summary>
        public bool RES_HeroCreate(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroCreate result, QuavaRen.CHeroInfo hero)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23002);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::QuavaRen.MyMarshaler.Write(__msg,hero);
            // The one-element array is built after the payload is written. The wrap only affects
            // where the message goes, not its bytes, so its position relative to the writes does
            // not change what is sent.
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23002));
        }

        /// <summary>
        /// Writes the same two fields in the same order as the single-host version. Any change to
        /// this layout has to be made in both overloads to keep them in step.
        /// </summary>
        public bool RES_HeroCreate(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroCreate result, QuavaRen.CHeroInfo hero)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23002);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::QuavaRen.MyMarshaler.Write(__msg,hero);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23002));
        }
        
        /// <summary>
        /// Carries nothing but ID 23003. With 23004 for each hero and 23005 to close, a list of
        /// three heroes takes five sends: Begin, three Adds and End.
        /// </summary>
        public bool RES_HeroListBegin(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23003);__msg.Write(__msgID);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23003));
        }

        /// <summary>
        /// As in every array overload here, one message is built and handed to RmiSend once with
        /// all the remotes.
        /// </summary>
        public bool RES_HeroListBegin(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23003);__msg.Write(__msgID);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23003));
        }
        
        /// <summary>
        /// Each call sends exactly one hero. The message carries no count or position, so a hero's
        /// place in the list is not part of this payload.
        /// </summary>
        public bool RES_HeroListAdd(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroInfo hero)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23004);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,hero);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23004));
        }

        /// <summary>
        /// Sending one hero to many hosts builds a single message; the hero is not written again
        /// for each host.
        /// </summary>
        public bool RES_HeroListAdd(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.CHeroInfo hero)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23004);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,hero);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23004));
        }
        
        /// <summary>
        /// An ID-only message (23005); like 23003, it has no payload after the ID.
        /// </summary>
        public bool RES_HeroListEnd(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23005);__msg.Write(__msgID);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23005));
        }

        /// <summary>
        /// Closes the hero list for every host in remotes with a single message.
        /// </summary>
        public bool RES_HeroListEnd(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23005);__msg.Write(__msgID);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23005));
        }
        
        /// <summary>
        /// Reply 23006 has the layout: ID, result (QuavaRen marshaler), heroIndex as a long.
        /// </summary>
        public bool RES_HeroSelect(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroSelect result, long heroIndex)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23006);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            // heroIndex is written as a long with no range check, so any value the caller passes,
            // including a negative one, goes out unchanged.
            global::Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23006));
        }

        /// <summary>
        /// Same layout as the single-host overload: result and then heroIndex.
        /// </summary>
        public bool RES_HeroSelect(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.HeroSelect result, long heroIndex)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23006);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,heroIndex);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23006));
        }
        
        /// <summary>
        /// The payload is a single Logout value written through MyMarshaler after ID 23007.
        /// </summary>
        public bool RES_Logout(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.Logout result)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23007);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23007));
        }

        public bool RES_Logout(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.Logout result)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23007);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23007));
        }
        
        /// <summary>
        /// Opens the town list with ID 23008. ID 23009 carries each entry and 23010 closes the
        /// list, mirroring the hero list IDs 23003 to 23005. The proxy does not check that a Begin
        /// was sent before an Add or an End.
        /// </summary>
        public bool RES_TownListBegin(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23008);__msg.Write(__msgID);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23008));
        }

        /// <summary>
        /// The multi-host Begin. The later Add and End methods also have array overloads, so one
        /// set of calls can address the same group of hosts.
        /// </summary>
        public bool RES_TownListBegin(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23008);__msg.Write(__msgID);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23008));
        }
        
        /// <summary>
        /// Both fields use the Proud marshaler, so no QuavaRen type appears in this message. index
        /// is an int written as given, with no bounds check. For two towns, a caller would send
        /// Begin, one Add per town and End, four messages in all.
        /// </summary>
        public bool RES_TownListAdd(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int index, global::Nettention.Proud.NamedAddrPort TownAddr)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23009);__msg.Write(__msgID);
            global::Nettention.Proud.Marshaler.Write(__msg,index);
            global::Nettention.Proud.Marshaler.Write(__msg,TownAddr);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23009));
        }

        public bool RES_TownListAdd(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, int index, global::Nettention.Proud.NamedAddrPort TownAddr)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23009);__msg.Write(__msgID);
            global::Nettention.Proud.Marshaler.Write(__msg,index);
            global::Nettention.Proud.Marshaler.Write(__msg,TownAddr);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23009));
        }
        
        /// <summary>
        /// Closes the town list with an ID-only message, 23010.
        /// </summary>
        public bool RES_TownListEnd(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23010);__msg.Write(__msgID);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23010));
        }

        public bool RES_TownListEnd(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23010);__msg.Write(__msgID);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23010));
        }
        
        /// <summary>
        /// Reply 23011 has the layout: ID, result (QuavaRen marshaler), TownAddr (Proud marshaler).
        /// </summary>
        public bool RES_TownServerAddress(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, global::Nettention.Proud.NamedAddrPort TownAddr)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23011);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,TownAddr);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23011));
        }

        public bool RES_TownServerAddress(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqTownServer result, global::Nettention.Proud.NamedAddrPort TownAddr)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23011);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,TownAddr);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23011));
        }
        
        /// <summary>
        /// The string, written through the Proud marshaler right after ID 23012, is the whole
        /// payload.
        /// </summary>
        public bool RES_String(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, string str)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23012);__msg.Write(__msgID);
            global::Nettention.Proud.Marshaler.Write(__msg,str);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23012));
        }

        public bool RES_String(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, string str)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23012);__msg.Write(__msgID);
            global::Nettention.Proud.Marshaler.Write(__msg,str);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23012));
        }
        
        /// <summary>
        /// tick is written as an int exactly as passed. The proxy reads no clock, so any timing
        /// meaning comes from the caller's value.
        /// </summary>
        public bool RES_Ping(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int tick)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23013);__msg.Write(__msgID);
            global::Nettention.Proud.Marshaler.Write(__msg,tick);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23013));
        }

        /// <summary>
        /// The multi-host ping carries one tick value for all hosts in remotes.
        /// </summary>
        public bool RES_Ping(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, int tick)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23013);__msg.Write(__msgID);
            global::Nettention.Proud.Marshaler.Write(__msg,tick);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23013));
        }
        
        /// <summary>
        /// The fields go out in the order accountIndex, credential, result, bRequestHeroList: two
        /// longs, then a QuavaRen value, then a bool. This is the only message here whose QuavaRen
        /// value sits between Proud-marshaled fields, so a reader that takes result first would
        /// misread all four fields.
        /// </summary>
        public bool RES_Reconnect_User(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, bool bRequestHeroList)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23014);__msg.Write(__msgID);
            // accountIndex and credential are both longs written back to back. Swapping the two
            // arguments at a call site still compiles, and it swaps them on the wire as well.
            global::Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            global::Nettention.Proud.Marshaler.Write(__msg,credential);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,bRequestHeroList);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23014));
        }

        /// <summary>
        /// Keeps the same four-field order as the single-host overload.
        /// </summary>
        public bool RES_Reconnect_User(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long credential, QuavaRen.ReconnectResult result, bool bRequestHeroList)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23014);__msg.Write(__msgID);
            global::Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            global::Nettention.Proud.Marshaler.Write(__msg,credential);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,bRequestHeroList);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23014));
        }
        
        /// <summary>
        /// Here result comes first, then accountIndex as a long and targetServerMode as an int.
        /// accountIndex is therefore the second field, whereas in 23014 it is the first, so the two
        /// messages place the same kind of value at different positions.
        /// </summary>
        public bool RES_Move_Server(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23015);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            // targetServerMode is a plain int rather than a QuavaRen type, so it goes through the
            // Proud marshaler, and no value check happens before it is sent.
            global::Nettention.Proud.Marshaler.Write(__msg,targetServerMode);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23015));
        }

        public bool RES_Move_Server(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.ReqMoveServerResult result, long accountIndex, int targetServerMode)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23015);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,accountIndex);
            global::Nettention.Proud.Marshaler.Write(__msg,targetServerMode);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23015));
        }
        
        /// <summary>
        /// rmiID is an ordinary int in the payload, separate from the message's own ID 23016. For
        /// example, if a caller passes 23001, the message starts with ID 23016 and carries 23001
        /// only as its last field, after result.
        /// </summary>
        public bool RES_CommonError(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23016);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,rmiID);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23016));
        }

        public bool RES_CommonError(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23016);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,result);
            global::Nettention.Proud.Marshaler.Write(__msg,rmiID);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23016));
        }
        
        /// <summary>
        /// Notice 23017 carries one signboardData, written with the QuavaRen marshaler.
        /// </summary>
        public bool NOTI_Signboard(global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23017);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,signboardData);
            global::Nettention.Proud.HostID[] remotes = new global::Nettention.Proud.HostID[1];
            remotes[0] = remote;
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23017));
        }

        /// <summary>
        /// The multi-host form of 23017 writes signboardData once and sends that single message to
        /// every host in remotes.
        /// </summary>
        public bool NOTI_Signboard(global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, QuavaRen.CSignboard signboardData)
        {
            global::Nettention.Proud.Message __msg = new global::Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode();
            global::Nettention.Proud.RmiID __msgID = (global::Nettention.Proud.RmiID)(23017);__msg.Write(__msgID);
            global::QuavaRen.MyMarshaler.Write(__msg,signboardData);
            return this.RmiSend(remotes,rmiContext,__msg,string.Empty,(global::Nettention.Proud.RmiID)(23017));
        }
        
        /// <summary>
        /// Overrides the base list query by returning Common.RmiIDList directly. The list is not
        /// derived from the IDs 23001 to 23017 that the send methods in this class write.
        /// </summary>
        public override global::Nettention.Proud.RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
	}
}
