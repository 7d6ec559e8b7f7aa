using System; // Required for [Serializable]; for ArgumentException and other exceptions that .NET can throw
using System.Collections.Generic;
using System.Runtime.CompilerServices; // Required for method attribute MethodImpl which is used for inlining
using System.Runtime.InteropServices; // Required for StructLayoutAttribute and its enum arg LayoutKind as well as MarshalAs
using Nettention.Proud;
using QuavaRen;


namespace BATTLE_S2C
{
public partial class Proxy : Nettention.Proud.RmiProxy
{
	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP Max 매칭 결과
	/// </esummary>
	public bool  RES_PvP1_MatchingResult(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP1_MatchingResult  result, int  type, Nettention.Proud.NamedAddrPort  pvp_addr, int  pvp_room_id, int  faction, QuavaRen.CPvP_OpponentInfo  opponent_info)
	{
		// Each call builds a fresh message, so nothing carries over from one send to the next and
		// the proxy keeps no per-message state.
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		// Packet mode is read from the core on every call rather than cached, so the message
		// matches the mode the core is in at the time of sending.
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		// 25805 is how the receiving side tells this message apart from the others. It must equal
		// the ID passed to RmiSend below and must be the same in the array overload. No other
		// message in this proxy uses it.
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25805);
		// The ID goes first, before any argument, because the receiver reads it to choose a
		// handler before it reads any field.
		__msg.Write(__rmiID);
		// Fields are written in a fixed order: result, type, pvp_addr, pvp_room_id, faction,
		// opponent_info. The receiver reads them back in the same order, and nothing in the
		// message names or tags them. Reordering, adding or removing a field here without the same
		// change on the receiving side makes every later read come from the wrong place.
		QuavaRen.MyMarshaler.Write(__msg , result);
		// type is a plain int written by the library marshaler. In RES_PvP_Enter_withRubby, type
		// is a PvpPlayType written through MyMarshaler instead. Changing this parameter's type
		// would change how it is encoded.
		Nettention.Proud.Marshaler.Write(__msg , type);
		// pvp_addr is a library type, so the library marshaler writes it. The game-specific types
		// around it go through QuavaRen.MyMarshaler.
		Nettention.Proud.Marshaler.Write(__msg , pvp_addr);
		Nettention.Proud.Marshaler.Write(__msg , pvp_room_id);
		Nettention.Proud.Marshaler.Write(__msg , faction);
		// opponent_info is one object here. In the three-on-three result it becomes a list of
		// opponents instead.
		QuavaRen.MyMarshaler.Write(__msg , opponent_info);
		// RmiSend takes a list of hosts, so a single target is wrapped in a one-element array.
		// This gives the single-host and array overloads the same send path.
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		// The bool from RmiSend is passed straight back to the caller, with no check or retry
		// here. string.Empty is passed in the message-name argument, and the ID is passed again.
		// That ID must match the one written into the message.
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25805));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP Max 매칭 결과
	/// </esummary>
	public bool  RES_PvP1_MatchingResult(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP1_MatchingResult  result, int  type, Nettention.Proud.NamedAddrPort  pvp_addr, int  pvp_room_id, int  faction, QuavaRen.CPvP_OpponentInfo  opponent_info)
	{
		// This overload writes exactly the same layout as the single-host overload above, so
		// change the two together. Otherwise clients decode the message differently depending on
		// which overload the server called.
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25805);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , type);
		Nettention.Proud.Marshaler.Write(__msg , pvp_addr);
		Nettention.Proud.Marshaler.Write(__msg , pvp_room_id);
		Nettention.Proud.Marshaler.Write(__msg , faction);
		QuavaRen.MyMarshaler.Write(__msg , opponent_info);
		// Every host in remotes gets the same bytes. The array is passed on as given: this method
		// does not check it for duplicates or for being empty.
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25805));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 리스트
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomList(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomListResult  result, System.Collections.Generic.List<QuavaRen.CPvP3_WaitingRoomInfo>  waiting_room_info_list)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25806);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		// The whole list is written by one MyMarshaler call. That call decides how the list's
		// length and items are laid out, so the receiver has to read it back with the matching
		// MyMarshaler reader.
		QuavaRen.MyMarshaler.Write(__msg , waiting_room_info_list);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25806));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 리스트
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomListResult  result, System.Collections.Generic.List<QuavaRen.CPvP3_WaitingRoomInfo>  waiting_room_info_list)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25806);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		QuavaRen.MyMarshaler.Write(__msg , waiting_room_info_list);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25806));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 생성
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomCreate(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomCreateResult  result, int  waiting_room_index)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25807);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		// The room index follows the result code. A receiver has to read both fields even when
		// result reports a failure, because both are always written.
		Nettention.Proud.Marshaler.Write(__msg , waiting_room_index);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25807));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 생성
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomCreate(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomCreateResult  result, int  waiting_room_index)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25807);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , waiting_room_index);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25807));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 입장
	/// </esummary>
	/// <param name="is_condition_check">Confitions 입장조건 확인 여부</param>
	public bool  RES_PvP3_WaitingRoomEntrance(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomEntranceResult  result, bool  is_condition_check, QuavaRen.CPvP3_WaitingRoomInfo  waiting_room_info, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo>  battle_heroes)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25808);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		// is_condition_check sits between result and the room info. A receiver that skips it would
		// read the room info starting at the wrong offset.
		Nettention.Proud.Marshaler.Write(__msg , is_condition_check);
		QuavaRen.MyMarshaler.Write(__msg , waiting_room_info);
		// battle_heroes is the last field and is a list, so its length is known only once
		// MyMarshaler has read it back.
		QuavaRen.MyMarshaler.Write(__msg , battle_heroes);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25808));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 입장
	/// </esummary>
	/// <param name="is_condition_check">Confitions 입장조건 확인 여부</param>
	public bool  RES_PvP3_WaitingRoomEntrance(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomEntranceResult  result, bool  is_condition_check, QuavaRen.CPvP3_WaitingRoomInfo  waiting_room_info, System.Collections.Generic.List<QuavaRen.CBattleHeroInfo>  battle_heroes)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25808);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , is_condition_check);
		QuavaRen.MyMarshaler.Write(__msg , waiting_room_info);
		QuavaRen.MyMarshaler.Write(__msg , battle_heroes);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25808));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 입장
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomEntrance(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, int  slot_index, QuavaRen.CPvP3_WaitingRoomHero  room_heroes, QuavaRen.CBattleHeroInfo  battle_heroes, int  win, int  loose)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25809);
		__msg.Write(__rmiID);
		// This notice carries no result code and starts straight with slot_index, while the RES
		// messages start with result. The receiver's read sequence has to reflect that.
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		// room_heroes and battle_heroes are single objects here, not lists as in
		// RES_PvP3_WaitingRoomEntrance, even though their names are plural. Each is written by one
		// MyMarshaler call for one object.
		QuavaRen.MyMarshaler.Write(__msg , room_heroes);
		QuavaRen.MyMarshaler.Write(__msg , battle_heroes);
		// win and loose are both ints written one after the other. If a caller swaps them, the
		// values are silently exchanged on the receiving side, and no type check catches it.
		Nettention.Proud.Marshaler.Write(__msg , win);
		Nettention.Proud.Marshaler.Write(__msg , loose);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25809));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 입장
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomEntrance(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, int  slot_index, QuavaRen.CPvP3_WaitingRoomHero  room_heroes, QuavaRen.CBattleHeroInfo  battle_heroes, int  win, int  loose)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25809);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		QuavaRen.MyMarshaler.Write(__msg , room_heroes);
		QuavaRen.MyMarshaler.Write(__msg , battle_heroes);
		Nettention.Proud.Marshaler.Write(__msg , win);
		Nettention.Proud.Marshaler.Write(__msg , loose);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25809));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 나가기
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomExit(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomExitResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25810);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25810));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 나가기
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomExit(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomExitResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25810);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25810));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 나가기
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomExit(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25811);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		// hero_index is a long, so it takes a wider field than the int slot_index. Changing either
		// parameter's type changes the byte layout even when the values would fit.
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25811));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 나가기
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomExit(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25811);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25811));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 방장 변경
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomOwnerChange(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25812);
		__msg.Write(__rmiID);
		// This message has the same field types in the same order as NOTI_PvP3_WaitingRoomExit.
		// Only the ID, 25812 against 25811, tells the receiver which one arrived, so a swapped ID
		// is handled as the other message and raises no decode error.
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25812));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 방장 변경
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomOwnerChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25812);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25812));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 비밀 설정변경 결과
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomSecretChange(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomSecretChangeResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25813);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25813));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 비밀 설정변경 결과
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomSecretChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomSecretChangeResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25813);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25813));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 비밀 설정변경
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomSecretChange(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, bool  secret)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25814);
		__msg.Write(__rmiID);
		// secret is the only field after the ID, so this message is the ID plus one bool.
		Nettention.Proud.Marshaler.Write(__msg , secret);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25814));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 비밀 설정변경
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomSecretChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, bool  secret)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25814);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , secret);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25814));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 상점 공개여부
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomShopOpen(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index, bool  open)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25815);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		// ShopOpen, InventoryOpen and Ready all write int, long, bool in that order, and only
		// their IDs (25815, 25816, 25817) differ. Sending under the wrong ID reaches the wrong
		// handler and still decodes cleanly.
		Nettention.Proud.Marshaler.Write(__msg , open);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25815));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 상점 공개여부
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomShopOpen(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index, bool  open)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25815);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		Nettention.Proud.Marshaler.Write(__msg , open);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25815));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 인벤토리 공개여부
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomInventoryOpen(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index, bool  open)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25816);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		Nettention.Proud.Marshaler.Write(__msg , open);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25816));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 인벤토리 공개여부
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomInventoryOpen(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index, bool  open)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25816);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		Nettention.Proud.Marshaler.Write(__msg , open);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25816));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 준비
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomReady(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index, bool  ready)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25817);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		Nettention.Proud.Marshaler.Write(__msg , ready);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25817));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 준비
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomReady(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, int  slot_index, long  hero_index, bool  ready)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25817);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , slot_index);
		Nettention.Proud.Marshaler.Write(__msg , hero_index);
		Nettention.Proud.Marshaler.Write(__msg , ready);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25817));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 매칭 시작 결과
	/// </esummary>
	public bool  NOTI_PvP3_MatchingStart(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_MatchingStartResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25818);
		__msg.Write(__rmiID);
		// Despite the NOTI prefix, this message carries only a result code, just like the RES
		// messages.
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25818));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 매칭 시작 결과
	/// </esummary>
	public bool  NOTI_PvP3_MatchingStart(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_MatchingStartResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25818);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25818));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 매칭 결과
	/// </esummary>
	public bool  NOTI_PvP3_MatchingResult(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_MatchingResult  result, Nettention.Proud.NamedAddrPort  pvp_addr, int  pvp_room_index, int  faction, System.Collections.Generic.List<QuavaRen.CPvP_OpponentInfo>  opponent_info_list)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25819);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , pvp_addr);
		// In this message pvp_room_index follows pvp_addr directly, with no type field before it
		// as in RES_PvP1_MatchingResult. The two results are not read the same way.
		Nettention.Proud.Marshaler.Write(__msg , pvp_room_index);
		Nettention.Proud.Marshaler.Write(__msg , faction);
		// The opponent list is the last field, so a receiver reads every fixed-size field before
		// it reaches the list.
		QuavaRen.MyMarshaler.Write(__msg , opponent_info_list);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25819));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 매칭 결과
	/// </esummary>
	public bool  NOTI_PvP3_MatchingResult(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_MatchingResult  result, Nettention.Proud.NamedAddrPort  pvp_addr, int  pvp_room_index, int  faction, System.Collections.Generic.List<QuavaRen.CPvP_OpponentInfo>  opponent_info_list)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25819);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , pvp_addr);
		Nettention.Proud.Marshaler.Write(__msg , pvp_room_index);
		Nettention.Proud.Marshaler.Write(__msg , faction);
		QuavaRen.MyMarshaler.Write(__msg , opponent_info_list);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25819));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 제목 설정변경 결과
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomTitleChange(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomTitleChangeResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25820);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25820));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 3:3 대기방 제목 설정변경 결과
	/// </esummary>
	public bool  RES_PvP3_WaitingRoomTitleChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvP3_WaitingRoomTitleChangeResult  result)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25820);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25820));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 제목 설정변경
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomTitleChange(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, string  title)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25821);
		__msg.Write(__rmiID);
		// title is written by the library marshaler for strings. Its length and text encoding are
		// therefore decided by the library, not here.
		Nettention.Proud.Marshaler.Write(__msg , title);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25821));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// [방안의 모든 User에게] PvP 3:3 대기방 제목 설정변경
	/// </esummary>
	public bool  NOTI_PvP3_WaitingRoomTitleChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, string  title)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25821);
		__msg.Write(__rmiID);
		Nettention.Proud.Marshaler.Write(__msg , title);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25821));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP Ranking List
	/// </esummary>
	public bool  RES_PvpRankingList(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvpRankingListResult  result, int  week, System.Collections.Generic.List<QuavaRen.CPvpRanking>  pvpRanking)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		// IDs need not be consecutive; here the next ID after 25821 is 25828. The receiver keys on
		// the exact number, so these must not be renumbered to close the gap.
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25828);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		// week is written between result and the list, and the reward message below repeats the
		// same result, week, payload order.
		Nettention.Proud.Marshaler.Write(__msg , week);
		QuavaRen.MyMarshaler.Write(__msg , pvpRanking);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25828));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP Ranking List
	/// </esummary>
	public bool  RES_PvpRankingList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvpRankingListResult  result, int  week, System.Collections.Generic.List<QuavaRen.CPvpRanking>  pvpRanking)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25828);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , week);
		QuavaRen.MyMarshaler.Write(__msg , pvpRanking);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25828));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 순위 종료 보상
	/// </esummary>
	public bool  RES_PvpRankingReward(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvpRankingRewardResult  result, int  week, QuavaRen.CRewardList  rewardList)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25829);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , week);
		// rewardList is a single CRewardList object written by MyMarshaler, not a System list. Its
		// inner layout is decided by that marshaler.
		QuavaRen.MyMarshaler.Write(__msg , rewardList);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25829));

	}

	/// <param name="remotes">원격들에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// PvP 순위 종료 보상
	/// </esummary>
	public bool  RES_PvpRankingReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext  rmiContext, QuavaRen.PvpRankingRewardResult  result, int  week, QuavaRen.CRewardList  rewardList)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25829);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		Nettention.Proud.Marshaler.Write(__msg , week);
		QuavaRen.MyMarshaler.Write(__msg , rewardList);
		return this.RmiSend(remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25829));

	}

	/// <param name="remote">원격에 있는 대상 객체</param>
	/// <param name="rmiContext">Rmi 전송시 전송방법. Reliable, FastEncrypted 등의 값을 지정. 기본값은 c2sProxy.DefaultRmiContext </param>
	/// <esummary>
	/// 루비입장 결과
	/// </esummary>
	public bool  RES_PvP_Enter_withRubby(Nettention.Proud.HostID  remote, Nettention.Proud.RmiContext  rmiContext, QuavaRen.Pvp_EnterWithRubbyResult  result, QuavaRen.PvpPlayType  type, int  resultRubby)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(25830);
		__msg.Write(__rmiID);
		QuavaRen.MyMarshaler.Write(__msg , result);
		// type here is a QuavaRen.PvpPlayType written through MyMarshaler, not the plain int of
		// RES_PvP1_MatchingResult. A receiver for this message must read it with the matching enum
		// reader.
		QuavaRen.MyMarshaler.Write(__msg , type);
		// resultRubby is written last as a plain int, after the result code and the play type.
		Nettention.Proud.Marshaler.Write(__msg , resultRubby);
		Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1];
		__remotes[0] = remote;
		return this.RmiSend(__remotes , rmiContext , __msg , string.Empty , (Nettention.Proud.RmiID)(25830));

	}

} // end of class Proxy

} // end of namespace
