/*
 * Builds client-to-server remote calls on the Proud networking library and sends them through the
 * inherited RmiSend. Every method follows one path: copy the core's simple-packet flag onto a new
 * Message, write a numeric RMI ID, write the arguments in parameter order, then send. Each request
 * name has two overloads, one for a single HostID and one for an array, and both write identical
 * bytes. The ID written into the body and the ID passed to RmiSend are the same literal in each
 * method. The receiver must read fields in exactly the order they are written here.
 */
namespace BATTLE_C2S {
public partial class Proxy : Nettention.Proud.RmiProxy {
    /// <summary>
    /// Single-host form of the card album notice. It writes RMI ID 24078, then accountIndex,
    /// heroIndex and albumIndex, and returns whatever RmiSend reports for a one-element target
    /// list. The array overload below must keep the same ID and field order, or the two forms would
    /// disagree on the wire.
    /// </summary>
    public bool NOTI_CardAlbumView( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  int albumIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        // The flag is read from the core on every call, before anything is written. A message
        // therefore follows the core's simple-packet setting at the moment it is built, not at the
        // moment the proxy was created.
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        // The RMI ID is the first value in the body, and the receiver uses it to choose a handler.
        // The same literal is passed to RmiSend again below, so a changed ID has to be changed in
        // both places.
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24078);
        __msg.Write(__RmiID);
					// Fields are written back to back in parameter order with no names between
					// them. Reordering these writes, or changing a type such as albumIndex from
					// int to long, changes the layout, and every later field would then be
					// misread.
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  albumIndex);
		
    
        // RmiSend takes an array of hosts, so the single target goes into an array of length one.
        // A call here then sends exactly what the array overload sends when given an array holding
        // only remote.
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24078));
    }

    /// <summary>
    /// Array form of the album notice. The message is built once, and the same bytes go to every
    /// HostID in remotes through a single RmiSend call.
    /// </summary>
    public bool NOTI_CardAlbumView( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  int albumIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24078);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  albumIndex);
		
        // The caller's array is passed straight through, and this method makes no copy of it. The
        // single-host form builds its own array instead.
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24078));
    }
    /// <summary>
    /// Friend count request with ID 24079. The body is the ID followed by two longs. For
    /// accountIndex 5 and heroIndex 7, the reader sees 24079, then 5, then 7.
    /// </summary>
    public bool REQ_FriendCount( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        // Each request name owns one ID, shared by both of its overloads. Here 24079 comes right
        // after the 24078 used by the album notice.
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24079);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24079));
    }

    /// <summary>
    /// Array form of the friend count request: the same ID 24079 and the same two longs, sent once
    /// to every host in remotes.
    /// </summary>
    public bool REQ_FriendCount( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24079);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24079));
    }
    /// <summary>
    /// Server time request. It has no arguments, so the body holds only ID 24080.
    /// </summary>
    public bool REQ_ServerTime( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24080);
        // No Marshaler.Write follows the ID. Adding a parameter here means the handler for 24080
        // must also start reading a field it does not read now.
        __msg.Write(__RmiID);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24080));
    }

    /// <summary>
    /// Array form of the server time request. It builds the same ID-only body and hands it to
    /// RmiSend with the caller's host list.
    /// </summary>
    public bool REQ_ServerTime( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24080);
        __msg.Write(__RmiID);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24080));
    }
    /// <summary>
    /// Field order is accountIndex, heroIndex, isUseKeyItem, targetInven, targetIndex. The
    /// inventory value goes through QuavaRen.MyMarshaler rather than the Proud marshaler, so its wire
    /// layout is set by that writer and must match its reader.
    /// </summary>
    public bool REQ_CardEvolution( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  bool isUseKeyItem,  QuavaRen.CardInventory targetInven,  int targetIndex)
    {
        // The header steps match every other request: packet mode first, then ID 24081. The five
        // fields follow in the order given in the summary above.
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24081);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		// isUseKeyItem is a bool written by the Proud marshaler. It is the last standard field
		// before the inventory object.
		Nettention.Proud.Marshaler.Write(__msg,  isUseKeyItem);
			
		// This is the only field in the proxy written by QuavaRen.MyMarshaler. Changing how
		// CardInventory is written shifts every byte after it, including targetIndex.
		QuavaRen.MyMarshaler.Write(__msg,  targetInven);
			
		// targetIndex is written last. The reader can only reach it after fully reading whatever
		// MyMarshaler wrote for the inventory.
		Nettention.Proud.Marshaler.Write(__msg,  targetIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24081));
    }

    /// <summary>
    /// Array form of the evolution request. It must call the same two marshalers in the same order
    /// as the single-host form, or the two overloads would produce different layouts under the same
    /// ID 24081.
    /// </summary>
    public bool REQ_CardEvolution( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  bool isUseKeyItem,  QuavaRen.CardInventory targetInven,  int targetIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24081);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  isUseKeyItem);
			
		// No null check comes before this write. Whatever MyMarshaler.Write does with a null
		// inventory applies equally to both overloads.
		QuavaRen.MyMarshaler.Write(__msg,  targetInven);
			
		Nettention.Proud.Marshaler.Write(__msg,  targetIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24081));
    }
    /// <summary>
    /// Monthly premium info request with ID 24082. The body is the ID, accountIndex and heroIndex,
    /// the same shape as the friend count request. Only the ID tells the two apart.
    /// </summary>
    public bool REQ_MonthlyPremiumInfo( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24082);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24082));
    }

    /// <summary>
    /// Array form of the monthly premium request: ID 24082 and the same two longs, sent to every
    /// host in remotes.
    /// </summary>
    public bool REQ_MonthlyPremiumInfo( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24082);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24082));
    }
    /// <summary>
    /// Fixed amount package info request with ID 24083. Its layout is again the ID followed by two
    /// longs, so a wrong ID literal would be handled as a different two-long request.
    /// </summary>
    public bool REQ_FixedAmountPackageInfo( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24083);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24083));
    }

    /// <summary>
    /// Array form of the package info request. The ID and field order match the single-host form
    /// above.
    /// </summary>
    public bool REQ_FixedAmountPackageInfo( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24083);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24083));
    }
    /// <summary>
    /// Guild name check with ID 24200, the first of the guild IDs, which run without gaps to 24214
    /// below. It is the only guild request here whose body carries no accountIndex or heroIndex:
    /// just the ID and guildName, so the payload names no account or hero.
    /// </summary>
    public bool REQ_GuildNameOverlapCheck( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  string guildName)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24200);
        __msg.Write(__RmiID);
					// The string goes through the Proud marshaler's string writer. Its encoding
					// and its handling of null come from that library, and the reader must use the
					// matching string read.
					Nettention.Proud.Marshaler.Write(__msg,  guildName);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24200));
    }

    /// <summary>
    /// Array form of the name check: the same ID-plus-string body, sent to every listed host.
    /// </summary>
    public bool REQ_GuildNameOverlapCheck( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  string guildName)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24200);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  guildName);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24200));
    }
    /// <summary>
    /// Guild creation request with ID 24201. After the two indices come two strings, guildName then
    /// guildNotice. Both are strings, so swapping them at a call site compiles and silently swaps
    /// the fields on the wire.
    /// </summary>
    public bool REQ_GuildMake( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  string guildName,  string guildNotice)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24201);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		// guildName must come before guildNotice. The reader takes the first string as the name
		// and the second as the notice.
		Nettention.Proud.Marshaler.Write(__msg,  guildName);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildNotice);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24201));
    }

    /// <summary>
    /// Array form of guild creation. It writes the same four fields in the same order under ID
    /// 24201.
    /// </summary>
    public bool REQ_GuildMake( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  string guildName,  string guildNotice)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24201);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildName);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildNotice);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24201));
    }
    /// <summary>
    /// Guild search with ID 24202, keyed by a name string rather than a guild ID. For example,
    /// accountIndex 5, heroIndex 7 and "abc" give a body of 24202, 5, 7, "abc", in that order.
    /// </summary>
    public bool REQ_GuildSearch( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  string guildName)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24202);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildName);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24202));
    }

    /// <summary>
    /// Array form of the guild search: the same three fields after ID 24202.
    /// </summary>
    public bool REQ_GuildSearch( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  string guildName)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24202);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildName);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24202));
    }
    /// <summary>
    /// Join request with ID 24203. The body is three longs: accountIndex, heroIndex, guildID.
    /// </summary>
    public bool REQ_GuildRequestJoin( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24203);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		// guildID is the third long. The handler for 24203 reads it after the two indices.
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24203));
    }

    /// <summary>
    /// Array form of the join request. Its layout matches the single-host form field for field.
    /// </summary>
    public bool REQ_GuildRequestJoin( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24203);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24203));
    }
    /// <summary>
    /// Cancel join with ID 24204. It has exactly the same three-long layout as the join request, so
    /// only the ID separates the two. Sending with 24203 here would be read as a new join request.
    /// </summary>
    public bool REQ_GuildCancelJoin( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24204);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24204));
    }

    /// <summary>
    /// Array form of cancel join: the same ID 24204 and the same three longs.
    /// </summary>
    public bool REQ_GuildCancelJoin( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24204);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24204));
    }
    /// <summary>
    /// Join status query with ID 24205. It sends only the two indices and no guildID.
    /// </summary>
    public bool REQ_GuildJoinStatus( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24205);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24205));
    }

    /// <summary>
    /// Array form of the join status query, built the same way under ID 24205.
    /// </summary>
    public bool REQ_GuildJoinStatus( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24205);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24205));
    }
    /// <summary>
    /// Member list request with ID 24206. It carries the caller's indices and the guildID whose
    /// members are asked for.
    /// </summary>
    public bool REQ_GuildMembers( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24206);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24206));
    }

    /// <summary>
    /// Array form of the member list request: the same three longs after ID 24206.
    /// </summary>
    public bool REQ_GuildMembers( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24206);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24206));
    }
    /// <summary>
    /// Request with ID 24207, with the same account, hero and guildID layout as the member list
    /// request. Only the ID tells them apart.
    /// </summary>
    public bool REQ_GuildRequestJoinHeros( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24207);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24207));
    }

    /// <summary>
    /// Array form of the 24207 request. Its fields and order are unchanged.
    /// </summary>
    public bool REQ_GuildRequestJoinHeros( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24207);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24207));
    }
    /// <summary>
    /// Withdrawal request with ID 24208. It also sends account, hero and guildID as three longs.
    /// </summary>
    public bool REQ_GuildWithdrawal( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24208);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24208));
    }

    /// <summary>
    /// Array form of withdrawal, built under the same ID 24208.
    /// </summary>
    public bool REQ_GuildWithdrawal( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24208);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24208));
    }
    /// <summary>
    /// Guild info request with ID 24209, again three longs ending in guildID.
    /// </summary>
    public bool REQ_GuildInfo( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24209);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24209));
    }

    /// <summary>
    /// Array form of the guild info request. The body is identical to the single-host form.
    /// </summary>
    public bool REQ_GuildInfo( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long guildID)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24209);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  guildID);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24209));
    }
    /// <summary>
    /// Allow join with ID 24210. The third long is allowHeroIndex, a hero index rather than a guild
    /// ID. heroIndex and allowHeroIndex are both longs, so swapping them at a call site compiles
    /// but sends the two heroes in reverse roles.
    /// </summary>
    public bool REQ_GuildAllowJoin( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long allowHeroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24210);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		// allowHeroIndex is written last. The reader takes the acting hero first and the hero
		// being allowed third.
		Nettention.Proud.Marshaler.Write(__msg,  allowHeroIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24210));
    }

    /// <summary>
    /// Array form of allow join. It must keep the acting hero before allowHeroIndex, as in the
    /// single-host form.
    /// </summary>
    public bool REQ_GuildAllowJoin( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long allowHeroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24210);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  allowHeroIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24210));
    }
    /// <summary>
    /// Deny join with ID 24211. It has the same three-long shape as allow join, with denyHeroIndex
    /// last, so the ID alone decides whether the third hero is allowed or denied.
    /// </summary>
    public bool REQ_GuildDenyJoin( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long denyHeroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24211);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  denyHeroIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24211));
    }

    /// <summary>
    /// Array form of deny join, under ID 24211 with the same field order.
    /// </summary>
    public bool REQ_GuildDenyJoin( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long denyHeroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24211);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  denyHeroIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24211));
    }
    /// <summary>
    /// Auto-join toggle with ID 24212. It is the only guild request here with a bool field, written
    /// after the two indices.
    /// </summary>
    public bool REQ_GuildChangeAutoJoin( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  bool isAutoJoin)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24212);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		// isAutoJoin is a bool written by the Proud marshaler. Changing it to another type would
		// change its encoded size and break the reader.
		Nettention.Proud.Marshaler.Write(__msg,  isAutoJoin);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24212));
    }

    /// <summary>
    /// Array form of the auto-join toggle: the same ID and the same three fields.
    /// </summary>
    public bool REQ_GuildChangeAutoJoin( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  bool isAutoJoin)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24212);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  isAutoJoin);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24212));
    }
    /// <summary>
    /// Member expulsion with ID 24213. The third long, expulsionIndex, is written after the acting
    /// hero's indices.
    /// </summary>
    public bool REQ_GuildMemberExpulsion( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long expulsionIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24213);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  expulsionIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24213));
    }

    /// <summary>
    /// Array form of expulsion. The layout matches the single-host form.
    /// </summary>
    public bool REQ_GuildMemberExpulsion( Nettention.Proud.HostID[] remotes,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex,  long expulsionIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24213);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  expulsionIndex);
		
        return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24213));
    }
    /// <summary>
    /// Guild state query with ID 24214, the highest guild ID here. Like the join status query, it
    /// sends only accountIndex and heroIndex.
    /// </summary>
    public bool REQ_GuildState( Nettention.Proud.HostID remote,  Nettention.Proud.RmiContext rmiContext,  long accountIndex,  long heroIndex)
    {
        Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        __msg.SimplePacketMode = core.IsSimplePacketMode();
        Nettention.Proud.RmiID __RmiID = (Nettention.Proud.RmiID)(24214);
        __msg.Write(__RmiID);
					Nettention.Proud.Marshaler.Write(__msg,  accountIndex);
			
		Nettention.Proud.Marshaler.Write(__msg,  heroIndex);
		
    
        Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
        __remoteArray[0] = remote;
        // The result of RmiSend is returned unchanged. This method adds no retry or error handling
        // of its own.
        return RmiSend(__remoteArray, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)(24214));
    }
}
}
