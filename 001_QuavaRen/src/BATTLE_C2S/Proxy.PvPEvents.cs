#pragma warning disable 1591

namespace BATTLE_C2S
{
	using Nettention.Proud;

	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Each constant is the wire ID that tags one call, and the matching send method writes it
		/// as the first field. The values do not run in declaration order: 24825 and 24826 come
		/// here, then 24088 through 24104, then 24990, 24998 and 24999. Each value therefore stands
		/// on its own, and a new call needs a value no other call in the protocol uses, or the
		/// receiver could not tell the two requests apart.
		/// </summary>
		private const Nettention.Proud.RmiID RmiID_REQ_PvP_Enter_withRubby = (Nettention.Proud.RmiID)24825;
		private const Nettention.Proud.RmiID RmiID_REQ_PvP3_WaitingRoomInvite = (Nettention.Proud.RmiID)24826;
		/// <summary>
		/// NOTI_PlayState and NOTI_EmothionIcon take 24088 and 24089, just below the 24090 to 24104
		/// run that follows them. Where a constant is declared carries no meaning; only its value
		/// goes into the message.
		/// </summary>
		private const Nettention.Proud.RmiID RmiID_NOTI_PlayState = (Nettention.Proud.RmiID)24088;
		private const Nettention.Proud.RmiID RmiID_NOTI_EmothionIcon = (Nettention.Proud.RmiID)24089;
		/// <summary>
		/// This value and the two after it (24990, 24998, 24999) sit apart from both runs of IDs
		/// above. Renumbering any of them changes what goes on the wire, and the receiving side has
		/// to agree with the new value.
		/// </summary>
		private const Nettention.Proud.RmiID RmiID_REQ_TEST_ChargeActionPoint = (Nettention.Proud.RmiID)24990;
		private const Nettention.Proud.RmiID RmiID_REQ_PvP_KeepWinningStreak = (Nettention.Proud.RmiID)24998;
		private const Nettention.Proud.RmiID RmiID_REQ_RandomPvp = (Nettention.Proud.RmiID)24999;
		/// <summary>
		/// REQ_ItemLock and REQ_CardLock take adjacent IDs 24090 and 24091 and share a payload
		/// layout. The ID is the only thing in the message that says which inventory kind the enum
		/// and index list refer to.
		/// </summary>
		private const Nettention.Proud.RmiID RmiID_REQ_ItemLock = (Nettention.Proud.RmiID)24090;
		private const Nettention.Proud.RmiID RmiID_REQ_CardLock = (Nettention.Proud.RmiID)24091;
		private const Nettention.Proud.RmiID RmiID_REQ_Enable_EpisodeList = (Nettention.Proud.RmiID)24092;
		private const Nettention.Proud.RmiID RmiID_REQ_EpisodeQuestList = (Nettention.Proud.RmiID)24093;
		private const Nettention.Proud.RmiID RmiID_REQ_TutorialCheck = (Nettention.Proud.RmiID)24094;
		private const Nettention.Proud.RmiID RmiID_REQ_EmblemTime = (Nettention.Proud.RmiID)24095;
		private const Nettention.Proud.RmiID RmiID_REQ_OptionChange = (Nettention.Proud.RmiID)24096;
		private const Nettention.Proud.RmiID RmiID_REQ_InviteDeny = (Nettention.Proud.RmiID)24097;
		private const Nettention.Proud.RmiID RmiID_REQ_SendDeviceInfo = (Nettention.Proud.RmiID)24098;
		private const Nettention.Proud.RmiID RmiID_REQ_EventBannerInfo = (Nettention.Proud.RmiID)24099;
		private const Nettention.Proud.RmiID RmiID_REQ_ProbabilityEventInfo = (Nettention.Proud.RmiID)24100;
		private const Nettention.Proud.RmiID RmiID_REQ_CardCombine = (Nettention.Proud.RmiID)24101;
		private const Nettention.Proud.RmiID RmiID_REQ_EventMissionList = (Nettention.Proud.RmiID)24102;
		private const Nettention.Proud.RmiID RmiID_REQ_EventMissionReward = (Nettention.Proud.RmiID)24103;
		private const Nettention.Proud.RmiID RmiID_REQ_CDungeonEntrance = (Nettention.Proud.RmiID)24104;

		/// <summary>
		/// Single-target form. The payload is ID 24825, then accountIndex, heroIndex and the play
		/// type. A call with accountIndex 7 and heroIndex 42 writes 24825, 7, 42, type. The
		/// receiver has to read these back in exactly this order and with exactly these types.
		/// </summary>
		public bool REQ_PvP_Enter_withRubby(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type)
		{
			// A fresh Message is built on every call, so nothing written for one call can carry
			// over into the next.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The packet mode is read from the core each time rather than stored, so a change to
			// the core's setting applies to the next message built.
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_PvP_Enter_withRubby;
			// The ID is written before any argument. In every method in this file it is the first
			// value in the payload.
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The play type follows the two longs. Moving it ahead of them would shift every field
			// the receiver reads.
			QuavaRen.MyMarshaler.Write(__msg, type);
			// Wrapping the lone remote in a one-element array lets this overload use the same
			// array form of RmiSend as the overload below. Both overloads produce the same
			// payload.
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			// The bool is RmiSend's own result, returned unchanged; this method makes no further
			// check.
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Multi-target form with the same payload as the overload above. The array is passed to
		/// one RmiSend call as given, and this method does not inspect it.
		/// </summary>
		public bool REQ_PvP_Enter_withRubby(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_PvP_Enter_withRubby;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, type);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Three longs in a fixed order: the sender's account, the sender's hero, then the hero
		/// being invited. hero_index and invite_hero_index are both long, so swapping them at a
		/// call site still compiles, but the receiver would get the two roles reversed.
		/// </summary>
		public bool REQ_PvP3_WaitingRoomInvite(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long account_index, long hero_index, long invite_hero_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_PvP3_WaitingRoomInvite;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, account_index);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			// The invited hero is the last field; a receiver reading only two longs would leave it
			// unread.
			Nettention.Proud.Marshaler.Write(__msg, invite_hero_index);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_PvP3_WaitingRoomInvite(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long account_index, long hero_index, long invite_hero_index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_PvP3_WaitingRoomInvite;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, account_index);
			Nettention.Proud.Marshaler.Write(__msg, hero_index);
			Nettention.Proud.Marshaler.Write(__msg, invite_hero_index);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Sends only a hero index and a TownPlayerState, with no account index, unlike most REQ
		/// calls in this file. The state enum is written through QuavaRen.MyMarshaler, like the
		/// other enums here.
		/// </summary>
		public bool NOTI_PlayState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.TownPlayerState state)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_NOTI_PlayState;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, state);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool NOTI_PlayState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.TownPlayerState state)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_NOTI_PlayState;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, state);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// emothionIndex is an int while heroIndex is a long, so the two Write calls resolve to
		/// different Marshaler.Write overloads. Changing either parameter's type changes what the
		/// receiver must parse.
		/// </summary>
		public bool NOTI_EmothionIcon(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, int emothionIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_NOTI_EmothionIcon;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, emothionIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool NOTI_EmothionIcon(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long heroIndex, int emothionIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_NOTI_EmothionIcon;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, emothionIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Same two-long payload as REQ_Enable_EpisodeList, REQ_EpisodeQuestList and
		/// REQ_EventMissionList. The ID alone separates these calls, so copying one of them to add
		/// a new call needs a new ID.
		/// </summary>
		public bool REQ_TEST_ChargeActionPoint(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_TEST_ChargeActionPoint;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Builds one message and makes a single RmiSend call for the whole remotes array, rather
		/// than one send per host.
		/// </summary>
		public bool REQ_TEST_ChargeActionPoint(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_TEST_ChargeActionPoint;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Field for field this matches REQ_PvP_Enter_withRubby: two longs, then a PvpPlayType.
		/// Only ID 24998 tells the two apart on the wire.
		/// </summary>
		public bool REQ_PvP_KeepWinningStreak(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_PvP_KeepWinningStreak;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, type);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_PvP_KeepWinningStreak(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.PvpPlayType type)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_PvP_KeepWinningStreak;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, type);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// playcount is an int written ahead of the two hero indexes, and win_heroindex precedes
		/// lose_heroindex. Both are long, so a caller who swaps winner and loser gets no compile
		/// error.
		/// </summary>
		public bool REQ_RandomPvp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int playcount, long win_heroindex, long lose_heroindex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_RandomPvp;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, playcount);
			Nettention.Proud.Marshaler.Write(__msg, win_heroindex);
			Nettention.Proud.Marshaler.Write(__msg, lose_heroindex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_RandomPvp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int playcount, long win_heroindex, long lose_heroindex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_RandomPvp;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, playcount);
			Nettention.Proud.Marshaler.Write(__msg, win_heroindex);
			Nettention.Proud.Marshaler.Write(__msg, lose_heroindex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// One isLock value goes with the whole list of item indexes in one inventory. A single
		/// call therefore cannot carry different lock flags for different items.
		/// </summary>
		public bool REQ_ItemLock(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_ItemLock;
			__msg.Write(__RmiID);
			// Enum and list arguments go through QuavaRen.MyMarshaler, while numbers and bools go
			// through Nettention.Proud.Marshaler. Changing which marshaler writes a field changes
			// its wire form.
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			// The list is written as one value by MyMarshaler, and that marshaler decides its
			// encoding, including how the length is carried. isLock comes after it, so the
			// receiver has to consume the whole list before reading the flag.
			QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_ItemLock(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.ItemInventory invenType, System.Collections.Generic.List<int> arrItemIndex, bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_ItemLock;
			__msg.Write(__RmiID);
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			QuavaRen.MyMarshaler.Write(__msg, arrItemIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Mirrors REQ_ItemLock with a CardInventory and card indexes: enum, then list, then flag,
		/// with the same split between the two marshalers.
		/// </summary>
		public bool REQ_CardLock(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_CardLock;
			__msg.Write(__RmiID);
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			QuavaRen.MyMarshaler.Write(__msg, arrCardIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_CardLock(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, QuavaRen.CardInventory invenType, System.Collections.Generic.List<int> arrCardIndex, bool isLock)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_CardLock;
			__msg.Write(__RmiID);
			QuavaRen.MyMarshaler.Write(__msg, invenType);
			QuavaRen.MyMarshaler.Write(__msg, arrCardIndex);
			Nettention.Proud.Marshaler.Write(__msg, isLock);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Same fields as REQ_EpisodeQuestList; the two differ only in ID, 24092 against 24093.
		/// </summary>
		public bool REQ_Enable_EpisodeList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_Enable_EpisodeList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_Enable_EpisodeList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_Enable_EpisodeList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EpisodeQuestList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EpisodeQuestList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EpisodeQuestList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EpisodeQuestList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// An int tutorial index followed by a bool, both through the library marshaler, with no
		/// account or hero index included.
		/// </summary>
		public bool REQ_TutorialCheck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tutorialIndex, bool isSkip)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_TutorialCheck;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, tutorialIndex);
			Nettention.Proud.Marshaler.Write(__msg, isSkip);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_TutorialCheck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int tutorialIndex, bool isSkip)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_TutorialCheck;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, tutorialIndex);
			Nettention.Proud.Marshaler.Write(__msg, isSkip);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// The smallest payload that has an argument: one long after the ID. REQ_EventBannerInfo
		/// has the same shape under ID 24099.
		/// </summary>
		public bool REQ_EmblemTime(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EmblemTime;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EmblemTime(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EmblemTime;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Two bools written in parameter order, raid flag first. Both are plain bools, so swapping
		/// them at a call site compiles but sends the two options reversed.
		/// </summary>
		public bool REQ_OptionChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_OptionChange;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, isRaidInviteReceive);
			Nettention.Proud.Marshaler.Write(__msg, isPvPInviteReceive);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_OptionChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool isRaidInviteReceive, bool isPvPInviteReceive)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_OptionChange;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, isRaidInviteReceive);
			Nettention.Proud.Marshaler.Write(__msg, isPvPInviteReceive);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Takes no arguments: the message holds only the ID, and that ID is the whole request.
		/// </summary>
		public bool REQ_InviteDeny(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_InviteDeny;
			__msg.Write(__RmiID);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_InviteDeny(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_InviteDeny;
			__msg.Write(__RmiID);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// The CDeviceInfo is written between two longs, with accountIndex before it and deviceID
		/// after it. Its layout comes from MyMarshaler, so any change to how that marshaler writes
		/// the type moves where deviceID starts.
		/// </summary>
		public bool REQ_SendDeviceInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_SendDeviceInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			QuavaRen.MyMarshaler.Write(__msg, device_info);
			Nettention.Proud.Marshaler.Write(__msg, deviceID);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_SendDeviceInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CDeviceInfo device_info, long deviceID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_SendDeviceInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			QuavaRen.MyMarshaler.Write(__msg, device_info);
			Nettention.Proud.Marshaler.Write(__msg, deviceID);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EventBannerInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EventBannerInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EventBannerInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EventBannerInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Two longs, then ui_id as an int. The int comes last and is written through the int
		/// overload of Marshaler.Write.
		/// </summary>
		public bool REQ_ProbabilityEventInfo(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroindex, int ui_id)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_ProbabilityEventInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroindex);
			Nettention.Proud.Marshaler.Write(__msg, ui_id);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_ProbabilityEventInfo(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroindex, int ui_id)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_ProbabilityEventInfo;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroindex);
			Nettention.Proud.Marshaler.Write(__msg, ui_id);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Fields go account, inventory enum, target index, material index. targetIndex and
		/// materialIndex are both int, so reversing them compiles and swaps which one the receiver
		/// treats as the target.
		/// </summary>
		public bool REQ_CardCombine(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_CardCombine;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			QuavaRen.MyMarshaler.Write(__msg, targetInven);
			Nettention.Proud.Marshaler.Write(__msg, targetIndex);
			Nettention.Proud.Marshaler.Write(__msg, materialIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_CardCombine(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, QuavaRen.CardInventory targetInven, int targetIndex, int materialIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_CardCombine;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			QuavaRen.MyMarshaler.Write(__msg, targetInven);
			Nettention.Proud.Marshaler.Write(__msg, targetIndex);
			Nettention.Proud.Marshaler.Write(__msg, materialIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EventMissionList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EventMissionList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EventMissionList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EventMissionList;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Same fields as REQ_EventMissionList plus a trailing int index, which the receiver must
		/// read after the two longs.
		/// </summary>
		public bool REQ_EventMissionReward(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EventMissionReward;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, index);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		public bool REQ_EventMissionReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, int index)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_EventMissionReward;
			__msg.Write(__RmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, index);
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
		/// <summary>
		/// Like REQ_InviteDeny, this sends only its ID, 24104, to one remote wrapped in a
		/// one-element array.
		/// </summary>
		public bool REQ_CDungeonEntrance(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __RmiID = RmiID_REQ_CDungeonEntrance;
			__msg.Write(__RmiID);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[]{ remote };
			return RmiSend(remotes, rmiContext, __msg, string.Empty, __RmiID);
		}
	}
}
#pragma warning restore 1591
