#pragma warning disable 1591

namespace BATTLE_C2S
{
	using Nettention.Proud;

	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Sends the friend-list request to one host. accountIndex and heroIndex follow the RmiID
		/// in that order, and the receiver reads fields in the order they were written, so swapping
		/// the two Write calls would swap the values it sees.
		/// </summary>
		public bool REQ_FriendList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// Simple-packet mode is read from core each time a message is built, so a change to
			// the core's mode applies from the next request on.
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendList;
			// The RmiID is written before any argument and is also passed to RmiSend; both must
			// name the same request.
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The one-element array lets the single-host form use the same list-based RmiSend call
			// as the array form.
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			// The name string and id travel to RmiSend beside the built message, and its bool
			// result goes straight back to the caller.
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendList, Common.REQ_FriendList);
		}

		/// <summary>
		/// Array form: one message is built and handed to RmiSend with the whole remotes list,
		/// rather than built once per host.
		/// </summary>
		public bool REQ_FriendList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendList, Common.REQ_FriendList);
		}

		/// <summary>
		/// Same two-long body as REQ_FriendList. Only the RmiID and the name string differ, so the
		/// id alone tells the receiver which request this is.
		/// </summary>
		public bool REQ_FriendRequestReceiveList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestReceiveList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestReceiveList, Common.REQ_FriendRequestReceiveList);
		}

		/// <summary>
		/// Array form of the request above, with the same fields in the same order.
		/// </summary>
		public bool REQ_FriendRequestReceiveList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestReceiveList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestReceiveList, Common.REQ_FriendRequestReceiveList);
		}

		/// <summary>
		/// Third request with the plain accountIndex, heroIndex body. Any change to its fields must
		/// be matched by whatever reads this RmiID.
		/// </summary>
		public bool REQ_FriendRequestSendList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSendList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestSendList, Common.REQ_FriendRequestSendList);
		}

		public bool REQ_FriendRequestSendList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSendList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestSendList, Common.REQ_FriendRequestSendList);
		}

		/// <summary>
		/// Adds heroName as a third field after the two longs. The string goes to the Proud
		/// marshaler as given, with no trimming or length check here.
		/// </summary>
		public bool REQ_FriendRequestSearch(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string heroName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSearch;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroName);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestSearch, Common.REQ_FriendRequestSearch);
		}

		/// <summary>
		/// Array form of the search, with the same three fields; heroName again comes last.
		/// </summary>
		public bool REQ_FriendRequestSearch(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, string heroName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSearch;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroName);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestSearch, Common.REQ_FriendRequestSearch);
		}

		/// <summary>
		/// Another accountIndex, heroIndex request with no extra fields, so it differs from the
		/// list requests above only by RmiID.
		/// </summary>
		public bool REQ_FriendRequestSuggestList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSuggestList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestSuggestList, Common.REQ_FriendRequestSuggestList);
		}

		public bool REQ_FriendRequestSuggestList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSuggestList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestSuggestList, Common.REQ_FriendRequestSuggestList);
		}

		/// <summary>
		/// Asks for this hero's block list; the body is again just accountIndex then heroIndex.
		/// </summary>
		public bool REQ_OtherHeroBlockList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroBlockList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_OtherHeroBlockList, Common.REQ_OtherHeroBlockList);
		}

		public bool REQ_OtherHeroBlockList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroBlockList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroBlockList, Common.REQ_OtherHeroBlockList);
		}

		/// <summary>
		/// otherHeroIndex, the hero being asked about, is written third, after the sender's
		/// accountIndex and heroIndex.
		/// </summary>
		public bool REQ_OtherHeroRelation(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroRelation;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, otherHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_OtherHeroRelation, Common.REQ_OtherHeroRelation);
		}

		public bool REQ_OtherHeroRelation(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroRelation;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, otherHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroRelation, Common.REQ_OtherHeroRelation);
		}

		/// <summary>
		/// Same three-long layout as REQ_OtherHeroRelation, so mixing up the two would still send a
		/// well-formed message; only the RmiID shows which one was meant.
		/// </summary>
		public bool REQ_OtherHeroInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, otherHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_OtherHeroInfo, Common.REQ_OtherHeroInfo);
		}

		public bool REQ_OtherHeroInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long otherHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, otherHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroInfo, Common.REQ_OtherHeroInfo);
		}

		/// <summary>
		/// sendHeroIndex, the target of the friend request, is the third long after the sender's
		/// own account and hero index.
		/// </summary>
		public bool REQ_FriendRequestSend(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSend;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestSend, Common.REQ_FriendRequestSend);
		}

		/// <summary>
		/// Array form; the message body is identical to the single-host form, only the host list
		/// differs.
		/// </summary>
		public bool REQ_FriendRequestSend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long sendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestSend;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestSend, Common.REQ_FriendRequestSend);
		}

		/// <summary>
		/// Delete, Accept and Deny below share one layout: accountIndex, heroIndex, then
		/// friendHeroIndex, all longs. The receiver tells them apart only by RmiID.
		/// </summary>
		public bool REQ_FriendRequestDelete(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestDelete;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestDelete, Common.REQ_FriendRequestDelete);
		}

		public bool REQ_FriendRequestDelete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestDelete;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestDelete, Common.REQ_FriendRequestDelete);
		}

		/// <summary>
		/// Accept carries the same three longs as Delete; friendHeroIndex names the hero whose
		/// request is answered.
		/// </summary>
		public bool REQ_FriendRequestAccept(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestAccept;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestAccept, Common.REQ_FriendRequestAccept);
		}

		public bool REQ_FriendRequestAccept(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestAccept;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestAccept, Common.REQ_FriendRequestAccept);
		}

		/// <summary>
		/// Deny writes exactly what Accept writes; only Common.REQ_FriendRequestDeny and its name
		/// string change.
		/// </summary>
		public bool REQ_FriendRequestDeny(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestDeny;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendRequestDeny, Common.REQ_FriendRequestDeny);
		}

		public bool REQ_FriendRequestDeny(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendRequestDeny;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendRequestDeny, Common.REQ_FriendRequestDeny);
		}

		/// <summary>
		/// The only request here with a list argument. friendHeroIndexList is written after the two
		/// longs, so one message covers every friend in the list.
		/// </summary>
		public bool REQ_FriendGift(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<long> friendHeroIndexList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendGift;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The list goes through QuavaRen.MyMarshaler rather than the Proud Marshaler used for
			// the other fields, so its wire form is whatever MyMarshaler writes for List<long>.
			QuavaRen.MyMarshaler.Write(__msg, friendHeroIndexList);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendGift, Common.REQ_FriendGift);
		}

		public bool REQ_FriendGift(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, System.Collections.Generic.List<long> friendHeroIndexList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendGift;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// Same MyMarshaler call as the single-host form, keeping the two overloads' layouts
			// identical.
			QuavaRen.MyMarshaler.Write(__msg, friendHeroIndexList);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendGift, Common.REQ_FriendGift);
		}

		/// <summary>
		/// accountIndex, heroIndex and friendHeroIndex, in that order; it has the same shape as
		/// REQ_FriendRequestDelete but a different RmiID.
		/// </summary>
		public bool REQ_FriendDelete(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendDelete;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_FriendDelete, Common.REQ_FriendDelete);
		}

		public bool REQ_FriendDelete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long friendHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_FriendDelete;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_FriendDelete, Common.REQ_FriendDelete);
		}

		/// <summary>
		/// blockHeroIndex, the hero to add, follows the sender's account and hero index.
		/// </summary>
		public bool REQ_OtherHeroBlockAdd(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroBlockAdd;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_OtherHeroBlockAdd, Common.REQ_OtherHeroBlockAdd);
		}

		public bool REQ_OtherHeroBlockAdd(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroBlockAdd;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroBlockAdd, Common.REQ_OtherHeroBlockAdd);
		}

		/// <summary>
		/// Mirrors REQ_OtherHeroBlockAdd field for field; only the RmiID decides whether the
		/// receiver adds or removes blockHeroIndex.
		/// </summary>
		public bool REQ_OtherHeroBlockDelete(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroBlockDelete;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_OtherHeroBlockDelete, Common.REQ_OtherHeroBlockDelete);
		}

		public bool REQ_OtherHeroBlockDelete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long blockHeroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_OtherHeroBlockDelete;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, blockHeroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_OtherHeroBlockDelete, Common.REQ_OtherHeroBlockDelete);
		}

		/// <summary>
		/// Carries no account or hero index: only the target hero's name and then the message text,
		/// both strings, in that order. Swapping them would still marshal without error, since both
		/// are strings.
		/// </summary>
		public bool REQ_Wisper(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_Wisper;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, to_heroName);
			Nettention.Proud.Marshaler.Write(__msg, msg);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_Wisper, Common.REQ_Wisper);
		}

		/// <summary>
		/// Array form: the same two strings go to every host in remotes.
		/// </summary>
		public bool REQ_Wisper(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string to_heroName, string msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_Wisper;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, to_heroName);
			Nettention.Proud.Marshaler.Write(__msg, msg);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_Wisper, Common.REQ_Wisper);
		}

		/// <summary>
		/// The only request here that sends heroIndex alone, without accountIndex.
		/// </summary>
		public bool REQ_CardAlbumList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_CardAlbumList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_CardAlbumList, Common.REQ_CardAlbumList);
		}

		public bool REQ_CardAlbumList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_CardAlbumList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardAlbumList, Common.REQ_CardAlbumList);
		}

		/// <summary>
		/// albumIndex is an int, so it is marshalled at int width after the two longs; changing its
		/// type would change the message layout.
		/// </summary>
		public bool REQ_CardAlbumReward(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int albumIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_CardAlbumReward;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, albumIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_CardAlbumReward, Common.REQ_CardAlbumReward);
		}

		public bool REQ_CardAlbumReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int albumIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_CardAlbumReward;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, albumIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_CardAlbumReward, Common.REQ_CardAlbumReward);
		}

		/// <summary>
		/// Two-long body again, accountIndex then heroIndex, under its own RmiID.
		/// </summary>
		public bool REQ_NewIcon(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_NewIcon;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] __list = new Nettention.Proud.HostID[1];
			__list[0] = remote;
			return RmiSend(__list, rmiContext, __msg, RmiName_REQ_NewIcon, Common.REQ_NewIcon);
		}

		/// <summary>
		/// Array form; like every method here it returns RmiSend's result without checking it.
		/// </summary>
		public bool REQ_NewIcon(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = Common.REQ_NewIcon;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, RmiName_REQ_NewIcon, Common.REQ_NewIcon);
		}
	}
}
