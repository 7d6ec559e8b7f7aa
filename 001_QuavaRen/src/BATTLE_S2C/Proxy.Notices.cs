using Nettention.Proud;
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

namespace BATTLE_S2C
{
	public partial class Proxy : RmiProxy
	{
		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 대전에 입장하와서 루비를 결과에 따라 수정해주는 함수</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">입장 결과.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_PvP_Enter_withRubby(HostID[] remotes, RmiContext rmiContext, Pvp_EnterWithRubbyResult result, PvpPlayType type, int resultRubby)
		{
		    // Each sender in this class builds a fresh Message for every call and never reuses it.
		    // The layout is always the RmiID first, then the arguments in parameter order. The
		    // receiver reads the fields back by position, so reordering, adding or removing a
		    // write breaks decoding on the other side unless the receiving code changes in step.
		    Message __msg;
		    __msg = new Message();
		    // The packet mode is read from the core each time a message is built, not cached. A
		    // mode change on the core applies from the next message built.
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    // 25830 is this call's identifier on the wire and sits apart from the 251xx block used
		    // below. It must stay unique within the proxy and equal to the number the receiver
		    // dispatches on.
		    RmiID __rmiID = (RmiID)25830;
		    // The identifier goes in before any argument so the receiver can choose the handler
		    // before it reads the body.
		    __msg.Write(__rmiID);
		    // result and type go through MyMarshaler, while resultRubby, a plain int, goes through
		    // Marshaler. The receiver must read these three fields in this order, each with the
		    // matching reader.
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, type);
		    Marshaler.Write(__msg, resultRubby);

		    // The identifier is passed again to RmiSend, next to the copy already written into the
		    // body, and the two numbers must stay equal. The bool from RmiSend is returned
		    // unchanged to the caller.
		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25830);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 1vs1, 1vs3대전 대기실에서 초대 요청에 대한 응답</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_PvP3_WaitingRoomInvite(HostID remote, RmiContext rmiContext, PvP3_WaitingRoomInviteResult result)
		{
		    // This is the single-host overload for 25831. It serialises exactly like the array
		    // overload below and differs only in how the destination is given, so a change to the
		    // field list has to be made in both.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25831;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);

		    // The one remote is wrapped in a one-element array so that both overloads reach the
		    // same RmiSend path. Destination handling therefore lives in RmiSend, not here.
		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25831);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 1vs1, 1vs3대전 대기실에서 초대 요청에 대한 응답</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_PvP3_WaitingRoomInvite(HostID[] remotes, RmiContext rmiContext, PvP3_WaitingRoomInviteResult result)
		{
		    // In the array overload the message is built once and the same bytes go to every host
		    // in remotes, so all receivers get an identical result.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25831;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25831);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 1vs1, 1vs3대전 대기실에서 초대 요청</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_PvP3_WaitingRoomInvite(HostID remote, RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index)
		{
		    // The fields are the sender's hero index (long), the sender's name (string) and the
		    // waiting room index (int), in that order. The receiver has to read a long, then a
		    // string, then an int.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25832;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, send_hero_index);
		    Marshaler.Write(__msg, send_hero_name);
		    Marshaler.Write(__msg, waiting_room_index);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25832);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 1vs1, 1vs3대전 대기실에서 초대 요청</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_PvP3_WaitingRoomInvite(HostID[] remotes, RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index)
		{
		    // This must keep the field order of the single-host overload above, because both send
		    // under 25832.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25832;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, send_hero_index);
		    Marshaler.Write(__msg, send_hero_name);
		    Marshaler.Write(__msg, waiting_room_index);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25832);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 월정액 정보 요청결과
		/// 정보는 없을 수 있으나, RESULT는 SUCCEED로 나간다.</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="monthlyPremiumInfo_list">월정액 정보 리스트.</param>
		/// <param name="rewardlist">보상 리스트.</param>
		/// <param name="result">MONTHLYPREMIUM_INFO_RESULT. MONTHLYPREMIUM_INFO_RESULT.MONTHLYPREMIUM_INFO_SUCCEED, MONTHLYPREMIUM_INFO_RESULT.MONTHLYPREMIUM_INFO_FAIL_SERVER_ERROR</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_MonthlyPremiumInfo(HostID remote, RmiContext rmiContext, List<CMonthlyPremiumInfo> monthlyPremiumInfo_list, CRewardList rewardlist, MonthlyPremiumInfoResult result)
		{
		    // The info list goes first, then the reward list, then the result. Per the summary,
		    // the result goes out as SUCCEED even when there is no info. A SUCCEED with an empty
		    // list therefore means no entries, not a failure.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    // 25101 through 25118 run one per call in this file. A new call needs a number not
		    // already taken here.
		    RmiID __rmiID = (RmiID)25101;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, monthlyPremiumInfo_list);
		    MyMarshaler.Write(__msg, rewardlist);
		    MyMarshaler.Write(__msg, result);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25101);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 월정액 정보 요청결과
		/// 정보는 없을 수 있으나, RESULT는 SUCCEED로 나간다.</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="monthlyPremiumInfo_list">월정액 정보 리스트.</param>
		/// <param name="rewardlist">보상 리스트.</param>
		/// <param name="result">MONTHLYPREMIUM_INFO_RESULT. MONTHLYPREMIUM_INFO_RESULT.MONTHLYPREMIUM_INFO_SUCCEED, MONTHLYPREMIUM_INFO_RESULT.MONTHLYPREMIUM_INFO_FAIL_SERVER_ERROR</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_MonthlyPremiumInfo(HostID[] remotes, RmiContext rmiContext, List<CMonthlyPremiumInfo> monthlyPremiumInfo_list, CRewardList rewardlist, MonthlyPremiumInfoResult result)
		{
		    // Same wire layout as the single-host overload: list, reward list, result.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25101;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, monthlyPremiumInfo_list);
		    MyMarshaler.Write(__msg, rewardlist);
		    MyMarshaler.Write(__msg, result);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25101);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 정액제 패키지 정보 요청결과
		/// 정보는 없을 수 있으나, RESULT는 SUCCEED로 나간다.</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="fixedamountpackInfo_list">정액제 패키지 정보 리스트.</param>
		/// <param name="rewardlist">보상 리스트.</param>
		/// <param name="result">FIXEDAMOUNTPACKAGE_INFO_RESULT. FIXEDAMOUNTPACKAGE_INFO_RESULT.FIXEDAMOUNTPACKAGE_INFO_SUCCEED, FIXEDAMOUNTPACKAGE_INFO_RESULT.FIXEDAMOUNTPACKAGE_INFO_FAIL_SERVER_ERROR</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_FixedAmountPackageInfo(HostID remote, RmiContext rmiContext, List<CFixedAmountPackInfo> fixedamountpackInfo_list, CRewardList rewardlist, FixedAmountPackageInfoResult result)
		{
		    // This follows the same rule as the monthly premium result: the info list may be empty
		    // while the result is still SUCCEED. The field order is list, reward list, result.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25102;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, fixedamountpackInfo_list);
		    MyMarshaler.Write(__msg, rewardlist);
		    MyMarshaler.Write(__msg, result);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25102);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 정액제 패키지 정보 요청결과
		/// 정보는 없을 수 있으나, RESULT는 SUCCEED로 나간다.</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="fixedamountpackInfo_list">정액제 패키지 정보 리스트.</param>
		/// <param name="rewardlist">보상 리스트.</param>
		/// <param name="result">FIXEDAMOUNTPACKAGE_INFO_RESULT. FIXEDAMOUNTPACKAGE_INFO_RESULT.FIXEDAMOUNTPACKAGE_INFO_SUCCEED, FIXEDAMOUNTPACKAGE_INFO_RESULT.FIXEDAMOUNTPACKAGE_INFO_FAIL_SERVER_ERROR</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_FixedAmountPackageInfo(HostID[] remotes, RmiContext rmiContext, List<CFixedAmountPackInfo> fixedamountpackInfo_list, CRewardList rewardlist, FixedAmountPackageInfoResult result)
		{
		    // This must match the single-host overload field for field, because both send under
		    // 25102.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25102;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, fixedamountpackInfo_list);
		    MyMarshaler.Write(__msg, rewardlist);
		    MyMarshaler.Write(__msg, result);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25102);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 현재 상태 송신</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_PlayState(HostID remote, RmiContext rmiContext, long heroIndex, TownPlayerState state, Vector3 player_position)
		{
		    // The hero index (long) comes first, then the town state, then the position. The
		    // position is a UnityEngine Vector3 written through MyMarshaler, so the receiver needs
		    // the matching Vector3 reader to stay aligned.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25103;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    MyMarshaler.Write(__msg, state);
		    MyMarshaler.Write(__msg, player_position);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25103);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 현재 상태 송신</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_PlayState(HostID[] remotes, RmiContext rmiContext, long heroIndex, TownPlayerState state, Vector3 player_position)
		{
		    // Same three fields in the same order as the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25103;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    MyMarshaler.Write(__msg, state);
		    MyMarshaler.Write(__msg, player_position);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25103);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 다른 유저에게 signboard 정보 송신</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_Signboard(HostID remote, RmiContext rmiContext, CSignboard signboardData)
		{
		    // The body holds only the signboard object, so everything the receiver needs must be
		    // inside signboardData.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25104;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, signboardData);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25104);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 다른 유저에게 signboard 정보 송신</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_Signboard(HostID[] remotes, RmiContext rmiContext, CSignboard signboardData)
		{
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25104;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, signboardData);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25104);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 이모션 아이콘을 보유한 유저 인 경우에 서버로 보냄 | 서버에서 다른 목동들에게 보냄</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_EmothionIcon(HostID remote, RmiContext rmiContext, long heroIndex, int emothionIndex)
		{
		    // The hero index (long) is followed by the emotion index (int). Per the summary, the
		    // client sends this only when the user owns the emotion icon, and the server relays it
		    // to the others.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25105;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    Marshaler.Write(__msg, emothionIndex);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25105);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 이모션 아이콘을 보유한 유저 인 경우에 서버로 보냄 | 서버에서 다른 목동들에게 보냄</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_EmothionIcon(HostID[] remotes, RmiContext rmiContext, long heroIndex, int emothionIndex)
		{
		    // Same two fields in the same order as the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25105;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    Marshaler.Write(__msg, emothionIndex);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25105);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 이모션 아이콘을 보유한 유저 인 경우에 서버로 보냄 | 서버에서 다른 목동들에게 보냄</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_EmothionIcon(HostID remote, RmiContext rmiContext, long heroIndex, EmothionIconResult result)
		{
		    // This uses 25106, one above the notice. The body carries a result instead of the
		    // emotion index, with heroIndex still written first.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25106;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    MyMarshaler.Write(__msg, result);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25106);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 이모션 아이콘을 보유한 유저 인 경우에 서버로 보냄 | 서버에서 다른 목동들에게 보냄</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_EmothionIcon(HostID[] remotes, RmiContext rmiContext, long heroIndex, EmothionIconResult result)
		{
		    // The hero index precedes the result here too, matching the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25106;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    MyMarshaler.Write(__msg, result);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25106);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 서버 점검 문구를 뿌린다
		/// 롤링 기간시 2분단위로 전송, 텍스트의 길이는 500자를 넘지 않게</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="rollingNotice">롤링 공지 데이터.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_RollingNotice(HostID remote, RmiContext rmiContext, CRollingNotice rollingNotice)
		{
		    // Per the summary, this is sent every two minutes while the notice is rolling, and the
		    // text stays within 500 characters. Nothing here measures the text, so the limit has
		    // to hold when rollingNotice is built.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25107;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, rollingNotice);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25107);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 서버 점검 문구를 뿌린다
		/// 롤링 기간시 2분단위로 전송, 텍스트의 길이는 500자를 넘지 않게</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="rollingNotice">롤링 공지 데이터.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_RollingNotice(HostID[] remotes, RmiContext rmiContext, CRollingNotice rollingNotice)
		{
		    // The body is the single rollingNotice object, as in the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25107;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, rollingNotice);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25107);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 아이템 잠금 시키기</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="invenType">잠궈줄 아이템 인벤토리 타입.</param>
		/// <param name="arrItemIndex">잠궈줄 아이템들의 인벤토리 인덱스.</param>
		/// <param name="isLock">true : 잠그기, false : 풀기.</param>
		/// <param name="result">ITEMLOCK_RESULT. ITEMLOCK_RESULT.ITEMLOCK_SUCCEED, ITEMLOCK_RESULT.ITEMLOCK_SERVER_ERROR, ITEMLOCK_RESULT.ITEMLOCK_NO_EXIST_ITEM</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_ItemLock(HostID remote, RmiContext rmiContext, ItemLockResult result, ItemInventory invenType, List<int> arrItemIndex, bool isLock)
		{
		    // The field order is result, inventory type, index list, then isLock. One message
		    // covers one inventory type, so items from different inventories need separate
		    // messages. isLock true means lock and false means unlock, for every index in the
		    // list.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25108;
		    __msg.Write(__rmiID);
		    // The result comes before the data it reports on. The receiver reads it first and can
		    // still read the remaining fields, which are always present.
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, invenType);
		    MyMarshaler.Write(__msg, arrItemIndex);
		    Marshaler.Write(__msg, isLock);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25108);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 아이템 잠금 시키기</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="invenType">잠궈줄 아이템 인벤토리 타입.</param>
		/// <param name="arrItemIndex">잠궈줄 아이템들의 인벤토리 인덱스.</param>
		/// <param name="isLock">true : 잠그기, false : 풀기.</param>
		/// <param name="result">ITEMLOCK_RESULT. ITEMLOCK_RESULT.ITEMLOCK_SUCCEED, ITEMLOCK_RESULT.ITEMLOCK_SERVER_ERROR, ITEMLOCK_RESULT.ITEMLOCK_NO_EXIST_ITEM</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_ItemLock(HostID[] remotes, RmiContext rmiContext, ItemLockResult result, ItemInventory invenType, List<int> arrItemIndex, bool isLock)
		{
		    // This must mirror the single-host overload, because both send under 25108.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25108;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, invenType);
		    MyMarshaler.Write(__msg, arrItemIndex);
		    Marshaler.Write(__msg, isLock);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25108);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 카드 잠금 시키기</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="invenType">잠궈줄 카드 인벤토리 타입.</param>
		/// <param name="arrCardIndex">잠궈줄 카드들의 인벤토리 인덱스.</param>
		/// <param name="isLock">true : 잠그기, false : 풀기.</param>
		/// <param name="result">CARDLOCK_RESULT. CARDLOCK_RESULT.CARDLOCK_SUCCEED, CARDLOCK_RESULT.CARDLOCK_SERVER_ERROR, CARDLOCK_RESULT.CARDLOCK_NO_EXIST_CARD</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_CardLock(HostID remote, RmiContext rmiContext, CardLockResult result, CardInventory invenType, List<int> arrCardIndex, bool isLock)
		{
		    // This mirrors the item lock layout with card types and uses 25109. The field order is
		    // result, inventory type, index list, isLock. Keeping the two layouts parallel lets
		    // the receiving handlers stay alike.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25109;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, invenType);
		    MyMarshaler.Write(__msg, arrCardIndex);
		    Marshaler.Write(__msg, isLock);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25109);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 카드 잠금 시키기</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="invenType">잠궈줄 카드 인벤토리 타입.</param>
		/// <param name="arrCardIndex">잠궈줄 카드들의 인벤토리 인덱스.</param>
		/// <param name="isLock">true : 잠그기, false : 풀기.</param>
		/// <param name="result">CARDLOCK_RESULT. CARDLOCK_RESULT.CARDLOCK_SUCCEED, CARDLOCK_RESULT.CARDLOCK_SERVER_ERROR, CARDLOCK_RESULT.CARDLOCK_NO_EXIST_CARD</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_CardLock(HostID[] remotes, RmiContext rmiContext, CardLockResult result, CardInventory invenType, List<int> arrCardIndex, bool isLock)
		{
		    // Same four fields in the same order as the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25109;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, invenType);
		    MyMarshaler.Write(__msg, arrCardIndex);
		    Marshaler.Write(__msg, isLock);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25109);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 진입가능한 에피소드 리스트 요청 결과.</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">QUESTLIST_RESULT. QUESTLIST_RESULT.QUESTLIST_SUCCEED, QUESTLIST_RESULT.QUESTLIST_SERVER_ERROR</param>
		/// <param name="enableEpisode">에피소드 리스트.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_Enable_EpisodeList(HostID remote, RmiContext rmiContext, EnableEpisodeResult result, List<CEpisodeEnterInfo> enableEpisode)
		{
		    // The result is written before the episode list. The list is always present in the
		    // body, so the receiver reads it whatever the result is.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25110;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, enableEpisode);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25110);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 진입가능한 에피소드 리스트 요청 결과.</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">QUESTLIST_RESULT. QUESTLIST_RESULT.QUESTLIST_SUCCEED, QUESTLIST_RESULT.QUESTLIST_SERVER_ERROR</param>
		/// <param name="enableEpisode">에피소드 리스트.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_Enable_EpisodeList(HostID[] remotes, RmiContext rmiContext, EnableEpisodeResult result, List<CEpisodeEnterInfo> enableEpisode)
		{
		    // Result then episode list, as in the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25110;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, enableEpisode);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25110);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 에피소드 퀘스트 리스트 요청 결과.</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">QUESTLIST_RESULT. QUESTLIST_RESULT.QUESTLIST_SUCCEED, QUESTLIST_RESULT.QUESTLIST_SERVER_ERROR</param>
		/// <param name="episodeQuest">에피소드 퀘스트 리스트. </param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_EpisodeQuestList(HostID remote, RmiContext rmiContext, QuestListResult result, List<CEpisodeQuestInfo> episodeQuest)
		{
		    // The result is written before the quest list, the same order as the episode list
		    // message at 25110.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25111;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, episodeQuest);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25111);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 에피소드 퀘스트 리스트 요청 결과.</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">QUESTLIST_RESULT. QUESTLIST_RESULT.QUESTLIST_SUCCEED, QUESTLIST_RESULT.QUESTLIST_SERVER_ERROR</param>
		/// <param name="episodeQuest">에피소드 퀘스트 리스트. </param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_EpisodeQuestList(HostID[] remotes, RmiContext rmiContext, QuestListResult result, List<CEpisodeQuestInfo> episodeQuest)
		{
		    // Result then quest list, as in the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25111;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, episodeQuest);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25111);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 튜토리얼 결과 값 돌려준다</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">튜토리얼 결과 값.</param>
		/// <param name="rewardList">보상 정보.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_TutorialCheck(HostID remote, RmiContext rmiContext, TutorialCheckResult result, CRewardList rewardList)
		{
		    // The result is written before the reward list, and the reward list is always present
		    // in the body.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25112;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, rewardList);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25112);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 튜토리얼 결과 값 돌려준다</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">튜토리얼 결과 값.</param>
		/// <param name="rewardList">보상 정보.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_TutorialCheck(HostID[] remotes, RmiContext rmiContext, TutorialCheckResult result, CRewardList rewardList)
		{
		    // Result then reward list, as in the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25112;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    MyMarshaler.Write(__msg, rewardList);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25112);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Lobby(로비) 씬에서 파워를 계산해주기위해 유지해야되는 장비 번호.</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_ItemsTakeOff(HostID remote, RmiContext rmiContext, long heroIndex, List<int> takeoffindexlist)
		{
		    // The hero index (long) is followed by the list of equipment numbers. Per the summary,
		    // the lobby scene keeps these numbers to compute power, so the list needs every number
		    // that calculation depends on.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25113;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    MyMarshaler.Write(__msg, takeoffindexlist);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25113);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Lobby(로비) 씬에서 파워를 계산해주기위해 유지해야되는 장비 번호.</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool NOTI_ItemsTakeOff(HostID[] remotes, RmiContext rmiContext, long heroIndex, List<int> takeoffindexlist)
		{
		    // Same two fields in the same order as the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25113;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, heroIndex);
		    MyMarshaler.Write(__msg, takeoffindexlist);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25113);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 서버 시간 보내주기</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="time">서버 시간. </param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_EmblemTime(HostID remote, RmiContext rmiContext, long accountIndex, int time)
		{
		    // accountIndex is written as a long and time as an int. The receiver must read exactly
		    // 8 then 4 bytes' worth of these types, and widening time would change the layout on
		    // both sides.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25114;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, accountIndex);
		    Marshaler.Write(__msg, time);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25114);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 서버 시간 보내주기</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="time">서버 시간. </param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_EmblemTime(HostID[] remotes, RmiContext rmiContext, long accountIndex, int time)
		{
		    // accountIndex then time, with the same types as the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25114;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, accountIndex);
		    Marshaler.Write(__msg, time);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25114);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 옵션 결과 값
		/// 게스트 유저의 경우는 에러 //ERROR : 에러
		/// SERVER_ERROR : 서버 에러
		/// SUCCESS : 성공
		/// NOT_MALL_USER : 몰 유저가 아닌 경우.
		/// MUST_LEVELUP : 게스트 유저가 변경이 아닌 복구시
		/// 볼륨 정보는 포함안함.
		/// 몰 유저의 경우는 옵션 정보만 복구하고 나머지는 에러
		/// 게스트 유저의 경우는 거의 굳이 에러 처리를 하지 않아도 될거 같다. 쓰지도 않는 경우 이니..</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_OptionChange(HostID remote, RmiContext rmiContext, OptionChangeResult result, bool isRaidInviteReceive, bool isPvPInviteReceive)
		{
		    // The result is followed by two bools: raid invite receive first, then PvP invite
		    // receive. Both are bool, so swapping them still decodes without error but silently
		    // exchanges the two settings. Per the summary, volume information is not part of this
		    // message.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25115;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    // This bool must stay ahead of isPvPInviteReceive to keep the order the receiver
		    // expects.
		    Marshaler.Write(__msg, isRaidInviteReceive);
		    Marshaler.Write(__msg, isPvPInviteReceive);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25115);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 옵션 결과 값
		/// 게스트 유저의 경우는 에러 //ERROR : 에러
		/// SERVER_ERROR : 서버 에러
		/// SUCCESS : 성공
		/// NOT_MALL_USER : 몰 유저가 아닌 경우.
		/// MUST_LEVELUP : 게스트 유저가 변경이 아닌 복구시
		/// 볼륨 정보는 포함안함.
		/// 몰 유저의 경우는 옵션 정보만 복구하고 나머지는 에러
		/// 게스트 유저의 경우는 거의 굳이 에러 처리를 하지 않아도 될거 같다. 쓰지도 않는 경우 이니..</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_OptionChange(HostID[] remotes, RmiContext rmiContext, OptionChangeResult result, bool isRaidInviteReceive, bool isPvPInviteReceive)
		{
		    // Result, raid flag, PvP flag, in the same order as the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25115;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    Marshaler.Write(__msg, isRaidInviteReceive);
		    Marshaler.Write(__msg, isPvPInviteReceive);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25115);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 레이드, PvP 초대 거부 여부 설정</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과.</param>
		/// 1:1 PvP 초대 거부 설정, 3:3 PvP 거부 설정
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_InviteDeny(HostID remote, RmiContext rmiContext, InviteDenyResult result)
		{
		    // The body is only the result. Per the summary, this covers refusal of both 1:1 and
		    // 3:3 PvP invites, and any detail of which setting changed has to be inside
		    // InviteDenyResult.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25116;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25116);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 레이드, PvP 초대 거부 여부 설정</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과.</param>
		/// 1:1 PvP 초대 거부 설정, 3:3 PvP 거부 설정
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_InviteDeny(HostID[] remotes, RmiContext rmiContext, InviteDenyResult result)
		{
		    // Result only, as in the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25116;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25116);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 결과 돌려주기
		/// 실패를 판단 할 요소가 없는 것 같은데.</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과.</param>
		/// <param name="deviceID">TNS에서 사용할 디바이스 아이디.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_SendDeviceInfo(HostID remote, RmiContext rmiContext, SendDeviceInfoResult result, long deviceID)
		{
		    // The result is followed by the device ID (long). The summary calls the device ID the
		    // one TNS uses, so the receiver keeps it even though the result is written first.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25117;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    Marshaler.Write(__msg, deviceID);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25117);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 결과 돌려주기
		/// 실패를 판단 할 요소가 없는 것 같은데.</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">결과.</param>
		/// <param name="deviceID">TNS에서 사용할 디바이스 아이디.</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_SendDeviceInfo(HostID[] remotes, RmiContext rmiContext, SendDeviceInfoResult result, long deviceID)
		{
		    // Result then device ID, as in the single-host overload.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25117;
		    __msg.Write(__rmiID);
		    MyMarshaler.Write(__msg, result);
		    Marshaler.Write(__msg, deviceID);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25117);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 액션 포인트 충전 요청에 대한 런칭 서버의 응답값</summary>
		/// <param name="remote">송신인.</param>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">액션 포인트 충전 결과 코드: 루비부족(RES_ACTIONPOINT_CHARGE_RESULT_NOT_ENOUGH_RUBY) / 구매성공(RES_ACTIONPOINT_CHARGE_RESULT_SUCCESS) / 서버오류(RES_ACTIONPOINT_CHARGE_RESULT_FAILED)</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_TEST_ChargeActionPoint(HostID remote, RmiContext rmiContext, int result)
		{
		    // The result here is a raw int written with Marshaler, not an enum. The receiver
		    // compares it against the charge codes named in the summary: not enough ruby, success,
		    // or server failure.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25118;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, result);

		    HostID[] __addresses = new HostID[1];
		    __addresses[0] = remote;

		    return RmiSend(__addresses,rmiContext,__msg,string.Empty,(RmiID)25118);
		}

		///////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 액션 포인트 충전 요청에 대한 런칭 서버의 응답값</summary>
		/// <param name="rmiContext">함수 호출 옵션. 자세한 내용은 RmiContext 참조.</param>
		/// <param name="result">액션 포인트 충전 결과 코드: 루비부족(RES_ACTIONPOINT_CHARGE_RESULT_NOT_ENOUGH_RUBY) / 구매성공(RES_ACTIONPOINT_CHARGE_RESULT_SUCCESS) / 서버오류(RES_ACTIONPOINT_CHARGE_RESULT_FAILED)</param>
		///////////////////////////////////////////////////////////////////////////////
		public bool RES_TEST_ChargeActionPoint(HostID[] remotes, RmiContext rmiContext, int result)
		{
		    // The same single int result as the single-host overload, sent under 25118.
		    Message __msg;
		    __msg = new Message();
		    __msg.SimplePacketMode = base.core.IsSimplePacketMode();
		    RmiID __rmiID = (RmiID)25118;
		    __msg.Write(__rmiID);
		    Marshaler.Write(__msg, result);

		    return RmiSend(remotes,rmiContext,__msg,string.Empty,(RmiID)25118);
		}

	}
}
