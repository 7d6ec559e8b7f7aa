/*
 * Builds and sends the server-to-client remote calls for missions, card moves and combines, event
 * banners, probability events, event missions, dungeon entrance and daily dungeon results. Every
 * send method takes the same path: it creates a fresh Message, copies the simple-packet flag from
 * core, writes the call's RmiID, writes each argument in its declared order, and hands the message
 * to RmiSend with the target hosts. Each call comes as a pair of overloads. One takes a single
 * HostID and wraps it in a one-element array; the other passes a caller-supplied HostID array on
 * unchanged. The RmiIDs run from 25119 to 25132, one per call name, and GetRmiIDList reports the
 * list kept in Common.
 */
namespace BATTLE_S2C
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Sends the whole mission list to one host as call 25119. The returned bool is whatever
		/// RmiSend reports for this send. The method adds no check of its own, so missionList
		/// reaches MyMarshaler.Write exactly as the caller passed it.
		/// </summary>
		public bool NOTI_MissionInfo( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , QuavaRen.CUserMissionList missionList)
		{
			// A new Message is created on every call, so nothing written by an earlier send is
			// carried into this one and no buffer is shared between calls.
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			// The simple-packet flag is set before anything is written, so the whole message is
			// built in the mode core reports at the moment of the call.
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25119;
			// The RmiID has to be the first value in the message, with the parameters after it.
			// Moving this write would shift every field the receiver reads.
			rmi_send_msg.Write(__rmiID);
			// Game types go through QuavaRen.MyMarshaler, while built-in types go through
			// Nettention.Proud.Marshaler. The receiver has to read each field with the matching
			// reader.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , missionList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			// The single-host overload wraps its target in a one-element array so that it can use
			// the same array form of RmiSend as the multi-host overload.
			__remoteArray[0] = remote;
			// Every send in this class passes string.Empty as the fourth argument and repeats the
			// RmiID as the fifth.
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of NOTI_MissionInfo. The message is built once and the remotes array
		/// goes to RmiSend as given, so one serialized list serves every listed host. An empty
		/// array is passed on as is, and this method does not decide what happens to it.
		/// </summary>
		public bool NOTI_MissionInfo( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , QuavaRen.CUserMissionList missionList)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25119;
			// This must be the same id, 25119, as in the single-host overload. If the two drifted
			// apart, the two forms would arrive as different calls.
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , missionList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Sends call 25120 with a day type ahead of the mission list. A reader must take them in
		/// that order: the eDAY_TYPE value first, then the CUserMissionList.
		/// </summary>
		public bool NOTI_MissionInfoChange( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , eDAY_TYPE type,QuavaRen.CUserMissionList missionList)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25120;
			rmi_send_msg.Write(__rmiID);
			// eDAY_TYPE goes through MyMarshaler and not the library marshaler, so its wire form
			// is whatever MyMarshaler defines for that enum.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , type );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , missionList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Same payload as the single-host NOTI_MissionInfoChange, built into one message and sent
		/// to every host in remotes.
		/// </summary>
		public bool NOTI_MissionInfoChange( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , eDAY_TYPE type,QuavaRen.CUserMissionList missionList)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25120;
			rmi_send_msg.Write(__rmiID);
			// Keep this write order in step with the single-host overload above. Both must lay out
			// type, then missionList, in exactly the same way.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , type );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , missionList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Sends call 25121 describing a card moving between inventory slots: the hero index, the
		/// template id, the source inventory and slot, the target inventory and slot, and a card
		/// passed as equip_release_card. Seven values follow the id, and they switch back and forth
		/// between the two marshalers.
		/// </summary>
		public bool NOTI_CardMove( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , long heroIndex,int templateID,QuavaRen.CardInventory source,int sourceIndex,QuavaRen.CardInventory target,int targetIndex,QuavaRen.CCardInfo equip_release_card)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25121;
			rmi_send_msg.Write(__rmiID);
			// heroIndex is a long written by the library marshaler, so it uses the library's
			// encoding for a 64-bit value. The game types in this call use MyMarshaler's encoding
			// instead.
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , templateID );
			// Each inventory is written just before its slot index, so a reader sees source,
			// sourceIndex, target, targetIndex in that order. Swapping any pair would break the
			// decoding of every field after it.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , source );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , sourceIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , target );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , targetIndex );
			// equip_release_card is the last field, so a receiver reaches it only after reading
			// both inventory and slot pairs.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , equip_release_card );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of NOTI_CardMove, with the same seven-field layout after id 25121.
		/// </summary>
		public bool NOTI_CardMove( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , long heroIndex,int templateID,QuavaRen.CardInventory source,int sourceIndex,QuavaRen.CardInventory target,int targetIndex,QuavaRen.CCardInfo equip_release_card)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25121;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , templateID );
			// As in the single-host overload, source comes before sourceIndex and target comes
			// before targetIndex.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , source );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , sourceIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , target );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , targetIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , equip_release_card );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Answers with call 25122: the banner list first, then the result value. Both go through
		/// MyMarshaler, which takes the whole List&lt;CEventBannerInfo&gt; as one value, so the
		/// list's count and items are encoded however MyMarshaler defines it.
		/// </summary>
		public bool RES_EventBannerInfo( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CEventBannerInfo> eventbannerlist,QuavaRen.EventBannerInfoResult result)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25122;
			rmi_send_msg.Write(__rmiID);
			// The list is written before result, so a receiver that only needs result still has to
			// read past the entire list first.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventbannerlist );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_EventBannerInfo. The same list and result are serialized once for
		/// all remotes.
		/// </summary>
		public bool RES_EventBannerInfo( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CEventBannerInfo> eventbannerlist,QuavaRen.EventBannerInfoResult result)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25122;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventbannerlist );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25123 has the same shape as RES_EventBannerInfo: a list of CProbabilityEventInfo
		/// followed by its result value.
		/// </summary>
		public bool RES_ProbabilityEventInfo( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist,QuavaRen.ProbabilityEventInfoResult result)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25123;
			rmi_send_msg.Write(__rmiID);
			// As with the banner reply, the whole list comes first and result last.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventlist );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_ProbabilityEventInfo, with the same list-then-result layout.
		/// </summary>
		public bool RES_ProbabilityEventInfo( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CProbabilityEventInfo> eventlist,QuavaRen.ProbabilityEventInfoResult result)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25123;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventlist );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25124 reports a card combine as targetInven, targetCard, costType, currentCost,
		/// removeindex and result, in that order. Plain int and long values use the library
		/// marshaler, while the card and the result use MyMarshaler, so the six fields switch
		/// between the two encoders.
		/// </summary>
		public bool RES_CardCombine( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , int targetInven,QuavaRen.CCardInfo targetCard,int costType,long currentCost,int removeindex,QuavaRen.CardCombineResult result)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25124;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , targetInven );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , targetCard );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , costType );
			// currentCost is the only long in this call and sits between two ints. Reading it as
			// an int on the other side would misalign removeindex and result.
			Nettention.Proud.Marshaler.Write( rmi_send_msg , currentCost );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , removeindex );
			// result is written last here, as in the banner and probability replies. The event
			// mission and daily dungeon replies put it earlier.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_CardCombine, with the same six-field order.
		/// </summary>
		public bool RES_CardCombine( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , int targetInven,QuavaRen.CCardInfo targetCard,int costType,long currentCost,int removeindex,QuavaRen.CardCombineResult result)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25124;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , targetInven );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , targetCard );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , costType );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , currentCost );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , removeindex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25125 answers with heroIndex, a result value and the hero's event missions. Here
		/// result comes before the list, the reverse of the banner and probability replies, so
		/// receivers cannot use one reading order for all of these calls.
		/// </summary>
		public bool RES_EventMissionList( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , long heroIndex,QuavaRen.UserEventMissionResult result,System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25125;
			rmi_send_msg.Write(__rmiID);
			// heroIndex leads this call as a library-encoded long, ahead of the MyMarshaler
			// values.
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventMissions );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_EventMissionList, with heroIndex, result and the list in the same
		/// order.
		/// </summary>
		public bool RES_EventMissionList( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , long heroIndex,QuavaRen.UserEventMissionResult result,System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25125;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventMissions );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25126 carries heroIndex, result, an int index and the reward list. index is a plain
		/// int written by the library marshaler, between two MyMarshaler values.
		/// </summary>
		public bool RES_EventMissionReward( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , long heroIndex,QuavaRen.MissionRewardResult result,int index,QuavaRen.CRewardList rewardList)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25126;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// index must stay between result and rewardList. Both sides depend on this position to
			// find where the reward list starts.
			Nettention.Proud.Marshaler.Write( rmi_send_msg , index );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , rewardList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_EventMissionReward, with the same four-field layout.
		/// </summary>
		public bool RES_EventMissionReward( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , long heroIndex,QuavaRen.MissionRewardResult result,int index,QuavaRen.CRewardList rewardList)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25126;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , index );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , rewardList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25127 pushes the hero's changed event missions with no result value: only
		/// heroIndex, followed by the list.
		/// </summary>
		public bool NOTI_EventMissionChanged( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , long heroIndex,System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25127;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventMissions );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of NOTI_EventMissionChanged.
		/// </summary>
		public bool NOTI_EventMissionChanged( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , long heroIndex,System.Collections.Generic.List<QuavaRen.CUserEventMission> eventMissions)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25127;
			rmi_send_msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write( rmi_send_msg , heroIndex );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , eventMissions );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25128 replies to a dungeon entrance with result, a NamedAddrPort and room_index.
		/// Only result goes through MyMarshaler.
		/// </summary>
		public bool RES_CDungeonEntrance( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , QuavaRen.CDungeon.Entrance.Result result,Nettention.Proud.NamedAddrPort addr,int room_index)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25128;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			// NamedAddrPort is written by the library's own marshaler overload, so its layout is
			// the library's and it has to be read back with the library's reader.
			Nettention.Proud.Marshaler.Write( rmi_send_msg , addr );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , room_index );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_CDungeonEntrance, with result, addr and room_index in the same
		/// order.
		/// </summary>
		public bool RES_CDungeonEntrance( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , QuavaRen.CDungeon.Entrance.Result result,Nettention.Proud.NamedAddrPort addr,int room_index)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25128;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , addr );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , room_index );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25129 sends the CDailyDungeon state as its only argument.
		/// </summary>
		public bool RES_Daily_Dungeon_Info( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , QuavaRen.CDailyDungeon dailyDungeon)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25129;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , dailyDungeon );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_Daily_Dungeon_Info.
		/// </summary>
		public bool RES_Daily_Dungeon_Info( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , QuavaRen.CDailyDungeon dailyDungeon)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25129;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , dailyDungeon );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25130 answers an entry with result followed by currentCash, an int written by the
		/// library marshaler.
		/// </summary>
		public bool RES_Daily_Dungeon_Enter( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , QuavaRen.DailyDungeon.Result result,int currentCash)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25130;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , currentCash );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_Daily_Dungeon_Enter.
		/// </summary>
		public bool RES_Daily_Dungeon_Enter( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , QuavaRen.DailyDungeon.Result result,int currentCash)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25130;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			Nettention.Proud.Marshaler.Write( rmi_send_msg , currentCash );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25131 sends result and the dungeon state. These are the same two fields, in the
		/// same order, that open RES_Daily_Dungeon_Succ.
		/// </summary>
		public bool RES_Daily_Dungeon_Fail( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , QuavaRen.DailyDungeon.Result result,QuavaRen.CDailyDungeon dailyDungeon)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25131;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , dailyDungeon );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_Daily_Dungeon_Fail.
		/// </summary>
		public bool RES_Daily_Dungeon_Fail( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , QuavaRen.DailyDungeon.Result result,QuavaRen.CDailyDungeon dailyDungeon)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25131;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , dailyDungeon );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}

		/// <summary>
		/// Call 25132 adds a reward list after result and the dungeon state. Its first two fields
		/// match RES_Daily_Dungeon_Fail, and only the trailing rewardList differs.
		/// </summary>
		public bool RES_Daily_Dungeon_Succ( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , QuavaRen.DailyDungeon.Result result,QuavaRen.CDailyDungeon dailyDungeon,QuavaRen.CRewardList rewardList)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25132;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , dailyDungeon );
			// rewardList is the last field, so a receiver of this call reads one more value than a
			// receiver of call 25131.
			QuavaRen.MyMarshaler.Write( rmi_send_msg , rewardList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.
			Nettention.Proud.HostID[] __remoteArray = new Nettention.Proud.HostID[1];
			__remoteArray[0] = remote;
			return RmiSend( __remoteArray, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Multi-host form of RES_Daily_Dungeon_Succ, with result, dungeon state and reward list in
		/// the same order.
		/// </summary>
		public bool RES_Daily_Dungeon_Succ( Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , QuavaRen.DailyDungeon.Result result,QuavaRen.CDailyDungeon dailyDungeon,QuavaRen.CRewardList rewardList)
		{
			Nettention.Proud.Message rmi_send_msg = new Nettention.Proud.Message();
			rmi_send_msg.SimplePacketMode = this.core.IsSimplePacketMode();

			// 파라미터들을 packet에 넣습니다.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)25132;
			rmi_send_msg.Write(__rmiID);
			QuavaRen.MyMarshaler.Write( rmi_send_msg , result );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , dailyDungeon );
			QuavaRen.MyMarshaler.Write( rmi_send_msg , rewardList );
			// 모든 파라미터들이 조립되었으므로, RMI를 호출합니다.

			return RmiSend( remotes, rmiContext, rmi_send_msg , string.Empty , __rmiID );
		}
		/// <summary>
		/// Returns the id list kept in Common instead of building one from this class's ids. The
		/// ids used above are reported only to the extent that Common.RmiIDList holds them.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}

	}
}
