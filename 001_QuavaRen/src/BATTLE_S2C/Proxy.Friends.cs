/*
 * Builds and sends the server-to-client reply messages for potion use, friends, friend requests,
 * blocking and viewing another hero, each under its own message ID from 25068 to 25084. Every
 * method follows one path: create a fresh Message, copy the packet mode from this.core, write the
 * ID as a header, append the arguments in a fixed order, then pass the buffer to RmiSend. Most
 * messages come in two overloads, one for a single remote and one for an array of remotes, and the
 * bytes they build are the same. The only state read is this.core, and nothing is kept between
 * calls. The receiving side must read the fields back in exactly the order they are written here.
 */
using QuavaRen;
namespace BATTLE_S2C
{
  public partial class Proxy : global::Nettention.Proud.RmiProxy
  {
    /// <summary>
    /// Sends the potion-use reply to one remote under ID 25068. Its layout differs from the other
    /// messages here: it has no accountIndex, and result comes before heroIndex. The payload order
    /// after the header is result, heroIndex, equip_potion, increaseHp, increaseSp,
    /// changeInvenList. A reader written to the accountIndex-first pattern used by the rest of the
    /// file would misread this message.
    /// </summary>
    public bool RES_UsePotion(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      global::QuavaRen.UseItemResult result,
      long heroIndex,
      global::QuavaRen.CItemInfo equip_potion,
      int increaseHp,
      int increaseSp,
      global::System.Collections.Generic.List<global::QuavaRen.CItemInfo> changeInvenList)
    {
      // A new Message is created on each call, so bytes from an earlier send can never leak into
      // this one, and concurrent calls do not share a buffer.
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      // The mode is read from the core on each call rather than cached, so a change to the core's
      // setting takes effect on the next message built.
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      // The ID goes into the buffer first, as the header that the receiving stub uses to pick a
      // handler. The same value, 25068, is passed again to RmiSend at the end. Both numbers must
      // be changed together or the header and the send would disagree.
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25068;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      // Here result is written ahead of heroIndex. In all the other messages in this file, the two
      // indices come first.
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      // QuavaRen types and lists go through MyMarshaler, while plain numbers and strings go through
      // the Proud marshaler. Both append to the same buffer in call order, so the choice of
      // marshaler does not change where a field sits.
      global::QuavaRen.MyMarshaler.Write(buffer, equip_potion);
      // increaseHp and increaseSp are both int and sit next to each other. If their order were
      // swapped here or at the receiver, the code would still compile and the values would swap
      // silently. For example, 50 HP and 20 SP would arrive as 20 HP and 50 SP.
      global::Nettention.Proud.Marshaler.Write(buffer, increaseHp);
      global::Nettention.Proud.Marshaler.Write(buffer, increaseSp);
      // The changed inventory list is the last field. Anything added after it must also be read
      // after it on the receiving side.
      global::QuavaRen.MyMarshaler.Write(buffer, changeInvenList);
      // The single remote is wrapped in a one-element array so this overload can reach the same
      // RmiSend call as the array overload. A call for host H therefore sends to targets = [H].
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      // The value RmiSend returns is handed back to the caller unchanged. This method adds no
      // success or failure logic of its own.
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25068);
    }

    /// <summary>
    /// Array overload of the potion-use reply. It writes exactly the same fields in the same order
    /// as the single-remote version, so one receiver handles both. All listed remotes get the same
    /// buffer.
    /// </summary>
    public bool RES_UsePotion(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      global::QuavaRen.UseItemResult result,
      long heroIndex,
      global::QuavaRen.CItemInfo equip_potion,
      int increaseHp,
      int increaseSp,
      global::System.Collections.Generic.List<global::QuavaRen.CItemInfo> changeInvenList)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25068;
      // The header is identical to the single-remote overload. Only the target list passed to
      // RmiSend differs.
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, equip_potion);
      global::Nettention.Proud.Marshaler.Write(buffer, increaseHp);
      global::Nettention.Proud.Marshaler.Write(buffer, increaseSp);
      global::QuavaRen.MyMarshaler.Write(buffer, changeInvenList);
      // The caller's array is passed straight to RmiSend, so the whole target list is handled in
      // that one call.
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25068);
    }

    /// <summary>
    /// Friend-list reply under ID 25069. From here on, messages open with accountIndex and
    /// heroIndex, both longs, followed by the result. This one then carries friendList and two
    /// ints, for six payload fields in all.
    /// </summary>
    public bool RES_FriendList(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriend> friendList,
      int friendGiftDailyCount,
      int newFriendChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      // The IDs in this file rise by one per message, from 25068 for the potion reply to 25084 for
      // the block-delete reply. Each number must match the ID the receiving stub expects for this
      // message.
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25069;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      // result comes third, after the two indices. The same position is used by every message in
      // this file except the potion reply.
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, friendList);
      // friendGiftDailyCount and newFriendChange are both int. The compiler cannot catch them
      // being swapped, so their order here must match the reader exactly.
      global::Nettention.Proud.Marshaler.Write(buffer, friendGiftDailyCount);
      global::Nettention.Proud.Marshaler.Write(buffer, newFriendChange);
      // As in the potion reply, one host becomes a one-element target array so both overloads
      // share the same send path.
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25069);
    }

    /// <summary>
    /// Array form of the friend-list reply. The byte layout is the same as the single-remote form,
    /// so the two must be changed together.
    /// </summary>
    public bool RES_FriendList(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriend> friendList,
      int friendGiftDailyCount,
      int newFriendChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25069;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The list sits between result and the two trailing ints. A reader that took the ints before
      // the list would parse the list's bytes as numbers.
      global::QuavaRen.MyMarshaler.Write(buffer, friendList);
      global::Nettention.Proud.Marshaler.Write(buffer, friendGiftDailyCount);
      global::Nettention.Proud.Marshaler.Write(buffer, newFriendChange);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25069);
    }

    /// <summary>
    /// Reply with the friend requests this hero has received, under ID 25070. The layout is
    /// accountIndex, heroIndex, result, then the list of requests, then one trailing int.
    /// </summary>
    public bool RES_FriendRequestReceiveList(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestReceiveListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriendRequest> friendRequestReceiveList,
      int newFriendRequestReceiveChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25070;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The received-request list and the sent and suggested lists below all use the element type
      // CUserFriendRequest. The receiver tells them apart by message ID, not by content.
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestReceiveList);
      // A single int follows the list. It is the last field, so appending a new field after it
      // would not shift any existing field for the reader.
      global::Nettention.Proud.Marshaler.Write(buffer, newFriendRequestReceiveChange);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25070);
    }

    /// <summary>
    /// Array form of the received-request reply. Same fields, same order, same ID 25070.
    /// </summary>
    public bool RES_FriendRequestReceiveList(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestReceiveListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriendRequest> friendRequestReceiveList,
      int newFriendRequestReceiveChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25070;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestReceiveList);
      global::Nettention.Proud.Marshaler.Write(buffer, newFriendRequestReceiveChange);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25070);
    }

    /// <summary>
    /// Reply with the friend requests this hero has sent, under ID 25071. Unlike the
    /// received-request reply, it ends at the list, with no trailing int.
    /// </summary>
    public bool RES_FriendRequestSendList(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSendListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriendRequest> friendRequestSendList)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25071;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The list is the final field, so the message is four payload fields long: two longs, the
      // result and the list.
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestSendList);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25071);
    }

    /// <summary>
    /// Array form of the sent-request reply. Its layout must stay identical to the single-remote
    /// form.
    /// </summary>
    public bool RES_FriendRequestSendList(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSendListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriendRequest> friendRequestSendList)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25071;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestSendList);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25071);
    }

    /// <summary>
    /// Search reply under ID 25072. It carries one CUserFriendRequest rather than a list. The
    /// receiver must read a single item here, not a list, even though the neighbouring messages use
    /// lists of the same type.
    /// </summary>
    public bool RES_FriendRequestSearch(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSearchResult result,
      global::QuavaRen.CUserFriendRequest friendRequestSearch)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25072;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The single search entry is the final field, written after result.
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestSearch);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25072);
    }

    /// <summary>
    /// Array form of the search reply. Same four payload fields in the same order.
    /// </summary>
    public bool RES_FriendRequestSearch(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSearchResult result,
      global::QuavaRen.CUserFriendRequest friendRequestSearch)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25072;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestSearch);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25072);
    }

    /// <summary>
    /// Suggested-friends reply under ID 25073. It is the only message in this file with a string
    /// field, reloadSuggestDate, placed between result and the list.
    /// </summary>
    public bool RES_FriendRequestSuggestList(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSuggestListResult result,
      string reloadSuggestDate,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriendRequest> friendRequestSuggestList)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25073;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The string is written through the Proud marshaler, in the middle of the payload. The
      // receiver must read it before the list, or the list would start at the wrong offset.
      global::Nettention.Proud.Marshaler.Write(buffer, reloadSuggestDate);
      // The suggestion list comes last, after the string.
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestSuggestList);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25073);
    }

    /// <summary>
    /// Array form of the suggestion reply. It uses the same string-then-list order as the
    /// single-remote form.
    /// </summary>
    public bool RES_FriendRequestSuggestList(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSuggestListResult result,
      string reloadSuggestDate,
      global::System.Collections.Generic.List<global::QuavaRen.CUserFriendRequest> friendRequestSuggestList)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25073;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.Marshaler.Write(buffer, reloadSuggestDate);
      global::QuavaRen.MyMarshaler.Write(buffer, friendRequestSuggestList);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25073);
    }

    /// <summary>
    /// Block-list reply under ID 25074. It has the same shape as the received-request reply (two
    /// longs, result, list, one int), but with CUserOtherHeroBlock elements.
    /// </summary>
    public bool RES_OtherHeroBlockList(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroBlockListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserOtherHeroBlock> otherHeroBlockList,
      int newBlockChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25074;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, otherHeroBlockList);
      // newBlockChange is also the trailing field of the block-add reply at ID 25083. Each message
      // still writes its own copy.
      global::Nettention.Proud.Marshaler.Write(buffer, newBlockChange);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25074);
    }

    /// <summary>
    /// Array form of the block-list reply. It has the same five payload fields as the single-remote
    /// form.
    /// </summary>
    public bool RES_OtherHeroBlockList(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroBlockListResult result,
      global::System.Collections.Generic.List<global::QuavaRen.CUserOtherHeroBlock> otherHeroBlockList,
      int newBlockChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25074;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, otherHeroBlockList);
      global::Nettention.Proud.Marshaler.Write(buffer, newBlockChange);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25074);
    }

    /// <summary>
    /// Relation reply under ID 25075. After the two indices and the result, it carries one
    /// COtherHeroRelation object.
    /// </summary>
    public bool RES_OtherHeroRelation(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroRelationResult result,
      global::QuavaRen.COtherHeroRelation otherHeroRelation)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25075;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The relation object is the last field. Nothing follows it in this message.
      global::QuavaRen.MyMarshaler.Write(buffer, otherHeroRelation);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25075);
    }

    /// <summary>
    /// Array form of the relation reply. Same layout under ID 25075.
    /// </summary>
    public bool RES_OtherHeroRelation(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroRelationResult result,
      global::QuavaRen.COtherHeroRelation otherHeroRelation)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25075;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, otherHeroRelation);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25075);
    }

    /// <summary>
    /// Reply describing another hero, under ID 25076. The payload is accountIndex, heroIndex,
    /// result, a CBattleHeroInfo, then a list of ints.
    /// </summary>
    public bool RES_OtherHeroInfo(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroInfoResult result,
      global::QuavaRen.CBattleHeroInfo otherHero,
      global::System.Collections.Generic.List<int> listPreminumID)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25076;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, otherHero);
      // This list of ints goes through MyMarshaler like the other lists here, not through the
      // Proud int writer. The receiver must read it with the matching list reader.
      global::QuavaRen.MyMarshaler.Write(buffer, listPreminumID);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25076);
    }

    /// <summary>
    /// Array form of the other-hero reply. Same five payload fields in the same order.
    /// </summary>
    public bool RES_OtherHeroInfo(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroInfoResult result,
      global::QuavaRen.CBattleHeroInfo otherHero,
      global::System.Collections.Generic.List<int> listPreminumID)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25076;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, otherHero);
      global::QuavaRen.MyMarshaler.Write(buffer, listPreminumID);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25076);
    }

    /// <summary>
    /// Friend-request-send reply under ID 25077. It is one of the shortest messages here: header,
    /// accountIndex, heroIndex and result, with no extra data.
    /// </summary>
    public bool RES_FriendRequestSend(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSendResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25077;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      // With result as the last field, the whole payload is two longs and one result value.
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25077);
    }

    /// <summary>
    /// Array form of the friend-request-send reply. Same three payload fields.
    /// </summary>
    public bool RES_FriendRequestSend(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestSendResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25077;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25077);
    }

    /// <summary>
    /// Friend-request-delete reply under ID 25078. It has the same three-field layout as the send
    /// reply, but a different result type and ID.
    /// </summary>
    public bool RES_FriendRequestDelete(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestDeleteResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25078;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      // Only the ID and result type separate this message from 25077, 25080, 25082 and 25084,
      // which share this layout. The receiver relies on the header ID alone to pick the right
      // result type.
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25078);
    }

    /// <summary>
    /// Array form of the request-delete reply. Same layout under ID 25078.
    /// </summary>
    public bool RES_FriendRequestDelete(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestDeleteResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25078;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25078);
    }

    /// <summary>
    /// Accept reply under ID 25079. It adds one trailing int, newFriendChange, after the result.
    /// The friend-list reply at 25069 also sends a field with this name.
    /// </summary>
    public bool RES_FriendRequestAccept(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestAcceptResult result,
      int newFriendChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25079;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // newFriendChange is written last. A reader expecting only the three-field layout of the
      // deny reply would leave this int unread.
      global::Nettention.Proud.Marshaler.Write(buffer, newFriendChange);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25079);
    }

    /// <summary>
    /// Array form of the accept reply. Same four payload fields.
    /// </summary>
    public bool RES_FriendRequestAccept(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestAcceptResult result,
      int newFriendChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25079;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.Marshaler.Write(buffer, newFriendChange);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25079);
    }

    /// <summary>
    /// Deny reply under ID 25080. It is three fields long, like the request-send and request-delete
    /// replies.
    /// </summary>
    public bool RES_FriendRequestDeny(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestDenyResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25080;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25080);
    }

    /// <summary>
    /// Array form of the deny reply. Same layout, with the same ID passed to RmiSend.
    /// </summary>
    public bool RES_FriendRequestDeny(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendRequestDenyResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25080;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25080);
    }

    /// <summary>
    /// Gift reply under ID 25081. After the result, it carries a list of longs and then one int.
    /// </summary>
    public bool RES_FriendGift(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendGiftResult result,
      global::System.Collections.Generic.List<long> arrayGiftComplete,
      int reward_action_point)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25081;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The list of longs is written through MyMarshaler ahead of the int. The reader must consume
      // the whole list before it reads reward_action_point.
      global::QuavaRen.MyMarshaler.Write(buffer, arrayGiftComplete);
      global::Nettention.Proud.Marshaler.Write(buffer, reward_action_point);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25081);
    }

    /// <summary>
    /// Array form of the gift reply. The list and the int stay in the same order as in the
    /// single-remote form.
    /// </summary>
    public bool RES_FriendGift(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendGiftResult result,
      global::System.Collections.Generic.List<long> arrayGiftComplete,
      int reward_action_point)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25081;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::QuavaRen.MyMarshaler.Write(buffer, arrayGiftComplete);
      global::Nettention.Proud.Marshaler.Write(buffer, reward_action_point);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25081);
    }

    /// <summary>
    /// Friend-delete reply under ID 25082, with the three-field layout: two longs and a result.
    /// </summary>
    public bool RES_FriendDelete(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendDeleteResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25082;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25082);
    }

    /// <summary>
    /// Array form of the friend-delete reply, using the same ID 25082.
    /// </summary>
    public bool RES_FriendDelete(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.FriendDeleteResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25082;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25082);
    }

    /// <summary>
    /// Block-add reply under ID 25083. It carries the result followed by newBlockChange, like the
    /// tail of the block-list reply at 25074.
    /// </summary>
    public bool RES_OtherHeroBlockAdd(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroBlockAddResult result,
      int newBlockChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25083;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      // The int is the last field, so the payload is two longs, a result and one int.
      global::Nettention.Proud.Marshaler.Write(buffer, newBlockChange);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25083);
    }

    /// <summary>
    /// Array form of the block-add reply. Same four fields in the same order.
    /// </summary>
    public bool RES_OtherHeroBlockAdd(
      global::Nettention.Proud.HostID[] remotes,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroBlockAddResult result,
      int newBlockChange)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25083;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.Marshaler.Write(buffer, newBlockChange);
      return this.RmiSend(remotes, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25083);
    }

    /// <summary>
    /// Block-delete reply under ID 25084, the highest ID in this file. It has the three-field
    /// layout with no extra data and is sent to one remote wrapped in a one-element array.
    /// </summary>
    public bool RES_OtherHeroBlockDelete(
      global::Nettention.Proud.HostID remote,
      global::Nettention.Proud.RmiContext rmiContext,
      long accountIndex,
      long heroIndex,
      global::QuavaRen.OtherHeroBlockDeleteResult result)
    {
      global::Nettention.Proud.Message buffer = new global::Nettention.Proud.Message();
      buffer.SimplePacketMode = this.core.IsSimplePacketMode();
      global::Nettention.Proud.RmiID stubID = (global::Nettention.Proud.RmiID) 25084;
      buffer.Write<global::Nettention.Proud.RmiID>(stubID);
      global::Nettention.Proud.Marshaler.Write(buffer, accountIndex);
      global::Nettention.Proud.Marshaler.Write(buffer, heroIndex);
      global::QuavaRen.MyMarshaler.Write(buffer, result);
      global::Nettention.Proud.HostID[] remoteArray = new global::Nettention.Proud.HostID[1];
      remoteArray[0] = remote;
      global::Nettention.Proud.HostID[] targets = remoteArray;
      return this.RmiSend(targets, rmiContext, buffer, string.Empty, (global::Nettention.Proud.RmiID) 25084);
    }
  }
}
