/*
 * Builds and sends the client-to-server request messages of the BATTLE_C2S proxy, one method per
 * request kind. Each method creates a fresh Nettention.Proud.Message, copies the simple packet
 * mode from core, writes its RMI id (from 24016 to 24037) and then its arguments in parameter
 * order, and hands the message to the inherited RmiSend with the same id. Most requests come as a
 * pair: one overload takes a single HostID and wraps it in a one-element array, the other takes an
 * array of HostIDs, and both write the same bytes. Primitive and string arguments go through the
 * Proud Marshaler, while Vector3, list, inventory, chapter result and chat type arguments go
 * through QuavaRen.MyMarshaler. The receiving side has to read each field back with the same
 * marshaler, in the same order, after matching the id. The bool each method returns is the result
 * of RmiSend, passed back unchanged.
 */
namespace BATTLE_C2S
{
	#pragma warning disable 1591
	public partial class Proxy : global::Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Sends request 24016 with stop followed by four Vector3 values. It is offered only in the
		/// array-of-remotes form, so a caller with one host must put it in an array itself.
		/// </summary>
		public bool REQ_HeroMove( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, bool stop, global::UnityEngine.Vector3 current_pos, global::UnityEngine.Vector3 next_pos, global::UnityEngine.Vector3 ratation, global::UnityEngine.Vector3 velocity)
		{
			 // A new message is built on every call, so no bytes from an earlier request carry
			 // over and concurrent calls do not share a buffer.
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The mode is read from core each time a message is built rather than cached, so a
			// change to core's setting takes effect on the next request sent.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// No other method here uses 24016, and the receiver tells this request apart from the
			// others by this number alone.
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24016);
			// The id is written before any argument, which lets the receiver read it first and
			// choose how to read the rest of the payload.
			__msg.Write( __rmiID );
			// stop is the first field after the id. Moving it after the vectors would change every
			// offset the receiver reads.
			global::Nettention.Proud.Marshaler.Write(__msg, stop );
			// The four Vector3 values go through QuavaRen.MyMarshaler, while stop uses the Proud
			// Marshaler. The reader has to switch to the matching QuavaRen reader at the same point,
			// or the positions after it shift.
			global::QuavaRen.MyMarshaler.Write(__msg, current_pos );
			global::QuavaRen.MyMarshaler.Write(__msg, next_pos );
			global::QuavaRen.MyMarshaler.Write(__msg, ratation );
			global::QuavaRen.MyMarshaler.Write(__msg, velocity );
			
			// The id is handed to RmiSend a second time, next to the message that already holds
			// it. Both values have to stay equal to 24016 if the id is ever changed.
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24016);
		}
		
		/// <summary>
		/// Request 24017 carries a single int, expandCount, sent to one host.
		/// </summary>
		public bool REQ_ItemStorageExpand( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int expandCount)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24017);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, expandCount );
			// The single remote is wrapped in a one-element array so this overload can use the
			// same RmiSend call as the array form. The message bytes are identical either way.
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			// The bool from RmiSend is returned as is. This method does no checking of its own on
			// expandCount, so zero or negative values are written unchanged.
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24017);
		}
		
		/// <summary>
		/// Array form of request 24017. The remotes array is passed straight to RmiSend, so one
		/// message built once goes to every host listed.
		/// </summary>
		public bool REQ_ItemStorageExpand( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, int expandCount)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24017);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, expandCount );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24017);
		}
		
		/// <summary>
		/// Request 24018 has the same payload layout as 24017, one int expandCount. Only the id
		/// tells the receiver whether item or card storage is meant.
		/// </summary>
		public bool REQ_CardStorageExpand( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int expandCount)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24018);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, expandCount );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24018);
		}
		
		/// <summary>
		/// Array form of 24018. It repeats the single-host body except for the wrapping step, so a
		/// change to the payload has to be made in both overloads.
		/// </summary>
		public bool REQ_CardStorageExpand( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, int expandCount)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24018);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, expandCount );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24018);
		}
		
		/// <summary>
		/// Request 24019 writes templateID and then count, both int.
		/// </summary>
		public bool REQ_ItemCreate( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int templateID, int count)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24019);
			__msg.Write( __rmiID );
			// Example: REQ_ItemCreate(remote, ctx, 101, 5) writes 24019, then 101, then 5. Both
			// fields are int and nothing marks which is which, so swapping these two lines would
			// make the receiver read a template of 5 and a count of 101.
			global::Nettention.Proud.Marshaler.Write(__msg, templateID );
			global::Nettention.Proud.Marshaler.Write(__msg, count );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24019);
		}
		
		/// <summary>
		/// Array form of 24019 with the same two int fields in the same order.
		/// </summary>
		public bool REQ_ItemCreate( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, int templateID, int count)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24019);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, templateID );
			global::Nettention.Proud.Marshaler.Write(__msg, count );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24019);
		}
		
		/// <summary>
		/// Request 24020 writes templateID and then level, both int, with the same layout as 24019
		/// under a different id.
		/// </summary>
		public bool REQ_CardCreate( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int templateID, int level)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24020);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, templateID );
			global::Nettention.Proud.Marshaler.Write(__msg, level );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24020);
		}
		
		/// <summary>
		/// Array form of 24020. Keep its field order in step with the single-host overload above.
		/// </summary>
		public bool REQ_CardCreate( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, int templateID, int level)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24020);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, templateID );
			global::Nettention.Proud.Marshaler.Write(__msg, level );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24020);
		}
		
		/// <summary>
		/// Request 24021 mixes marshalers: the inventory value first, the int index in the middle,
		/// and the list of material indexes last.
		/// </summary>
		public bool REQ_CardGrowth( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, global::QuavaRen.CardInventory targetInven, int targetIndex, global::System.Collections.Generic.List<int> materialIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24021);
			__msg.Write( __rmiID );
			// targetInven and materialIndex go through QuavaRen.MyMarshaler, and targetIndex between
			// them uses the Proud Marshaler. The reader has to switch marshalers at the same two
			// points.
			global::QuavaRen.MyMarshaler.Write(__msg, targetInven );
			// targetIndex is a plain int written by the Proud Marshaler, so its position depends
			// on how many bytes MyMarshaler wrote for targetInven just before it.
			global::Nettention.Proud.Marshaler.Write(__msg, targetIndex );
			global::QuavaRen.MyMarshaler.Write(__msg, materialIndex );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24021);
		}
		
		/// <summary>
		/// Array form of 24021. It repeats the same three writes, so any change to which marshaler
		/// handles a field must be made in both overloads.
		/// </summary>
		public bool REQ_CardGrowth( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, global::QuavaRen.CardInventory targetInven, int targetIndex, global::System.Collections.Generic.List<int> materialIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24021);
			__msg.Write( __rmiID );
			global::QuavaRen.MyMarshaler.Write(__msg, targetInven );
			global::Nettention.Proud.Marshaler.Write(__msg, targetIndex );
			global::QuavaRen.MyMarshaler.Write(__msg, materialIndex );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24021);
		}
		
		/// <summary>
		/// Request 24022 carries one long, gold.
		/// </summary>
		public bool REQ_AddGold( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long gold)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24022);
			__msg.Write( __rmiID );
			// gold is a long, so the compiler picks the long overload of Marshaler.Write. Changing
			// the parameter to int would select a different overload and change the size of the
			// field the receiver expects.
			global::Nettention.Proud.Marshaler.Write(__msg, gold );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24022);
		}
		
		/// <summary>
		/// Array form of 24022, writing the same long.
		/// </summary>
		public bool REQ_AddGold( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long gold)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24022);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, gold );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24022);
		}
		
		/// <summary>
		/// Request 24023 carries one list of int indexes and nothing else after the id.
		/// </summary>
		public bool REQ_CardSell( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, global::System.Collections.Generic.List<int> indexSet)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24023);
			__msg.Write( __rmiID );
			// The whole index list is written by QuavaRen.MyMarshaler, so how its length and
			// elements appear in the message is decided there and not in this method.
			global::QuavaRen.MyMarshaler.Write(__msg, indexSet );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24023);
		}
		
		/// <summary>
		/// Array form of 24023, writing the list with the same marshaler.
		/// </summary>
		public bool REQ_CardSell( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, global::System.Collections.Generic.List<int> indexSet)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24023);
			__msg.Write( __rmiID );
			global::QuavaRen.MyMarshaler.Write(__msg, indexSet );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24023);
		}
		
		/// <summary>
		/// Request 24024 carries no arguments. The message holds only the id, and the receiver acts
		/// on the id alone.
		/// </summary>
		public bool REQ_Logout( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24024);
			__msg.Write( __rmiID );
			// Even with no payload, the single host is still wrapped so the call goes through the
			// shared array-based RmiSend.
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24024);
		}
		
		/// <summary>
		/// Array form of 24024, again only the id.
		/// </summary>
		public bool REQ_Logout( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24024);
			__msg.Write( __rmiID );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24024);
		}
		
		/// <summary>
		/// Request 24025 writes heroIndex as a long and then two ints, nEpisodeIndex and
		/// nChapterIndex.
		/// </summary>
		public bool REQ_EnterSingleChapter( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int nEpisodeIndex, int nChapterIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24025);
			__msg.Write( __rmiID );
			// Example: REQ_EnterSingleChapter(remote, ctx, 7, 2, 3) writes 24025, then 7 as a
			// long, then 2, then 3. The long must be read as a long, or the two ints that follow
			// shift.
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, nEpisodeIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, nChapterIndex );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24025);
		}
		
		/// <summary>
		/// Array form of 24025 with the same long, int, int order.
		/// </summary>
		public bool REQ_EnterSingleChapter( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int nEpisodeIndex, int nChapterIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24025);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, nEpisodeIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, nChapterIndex );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24025);
		}
		
		/// <summary>
		/// Request 24026 carries only heroIndex, a long.
		/// </summary>
		public bool REQ_Enable_EpisodeInfo( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24026);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24026);
		}
		
		/// <summary>
		/// Array form of 24026.
		/// </summary>
		public bool REQ_Enable_EpisodeInfo( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24026);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24026);
		}
		
		/// <summary>
		/// Request 24027 writes heroIndex as a long, then episodeID as an int.
		/// </summary>
		public bool REQ_Enable_ChapterList( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int episodeID)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24027);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, episodeID );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24027);
		}
		
		/// <summary>
		/// Array form of 24027 with the same field order.
		/// </summary>
		public bool REQ_Enable_ChapterList( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int episodeID)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24027);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, episodeID );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24027);
		}
		
		/// <summary>
		/// Request 24028 sends heroIndex followed by a CSendResultChapter value.
		/// </summary>
		public bool REQ_ResultSingleChapter( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, global::QuavaRen.CSendResultChapter chapterResult)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24028);
			__msg.Write( __rmiID );
			// heroIndex goes first through the Proud Marshaler, so the chapter result starts right
			// after that long.
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			// chapterResult is written by QuavaRen.MyMarshaler after the long heroIndex. Any change
			// to how CSendResultChapter is marshaled changes the payload of this request, id
			// 24028.
			global::QuavaRen.MyMarshaler.Write(__msg, chapterResult );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24028);
		}
		
		/// <summary>
		/// Array form of 24028. It writes heroIndex and chapterResult with the same marshalers as
		/// the single-host form.
		/// </summary>
		public bool REQ_ResultSingleChapter( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, global::QuavaRen.CSendResultChapter chapterResult)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24028);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::QuavaRen.MyMarshaler.Write(__msg, chapterResult );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24028);
		}
		
		/// <summary>
		/// Request 24029 writes heroIndex as a long, then chapterID as an int.
		/// </summary>
		public bool REQ_GetReward_Chapter_FirstClear( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int chapterID)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24029);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, chapterID );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24029);
		}
		
		/// <summary>
		/// Array form of 24029.
		/// </summary>
		public bool REQ_GetReward_Chapter_FirstClear( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int chapterID)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24029);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, chapterID );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24029);
		}
		
		/// <summary>
		/// Request 24030 writes heroIndex as a long, then episode as an int. This is the same
		/// layout as 24029, so only the id tells the two apart.
		/// </summary>
		public bool REQ_GetReward_Episode_FullStar( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int episode)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24030);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, episode );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24030);
		}
		
		/// <summary>
		/// Array form of 24030.
		/// </summary>
		public bool REQ_GetReward_Episode_FullStar( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long heroIndex, int episode)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24030);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, episode );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24030);
		}
		
		/// <summary>
		/// Request 24031 carries one int, tick, which is written unchanged. Whatever the receiver
		/// does with it is decided on the other side.
		/// </summary>
		public bool REQ_Ping( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, int tick)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24031);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, tick );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24031);
		}
		
		/// <summary>
		/// Array form of 24031. Passing several remotes sends the same tick value to each of them.
		/// </summary>
		public bool REQ_Ping( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, int tick)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24031);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, tick );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24031);
		}
		
		/// <summary>
		/// Request 24032 sends a ChatType and then the text.
		/// </summary>
		public bool REQ_Chat( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, global::QuavaRen.ChatType chat_type, string text)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24032);
			__msg.Write( __rmiID );
			// chat_type is written through QuavaRen.MyMarshaler and text through the Proud
			// Marshaler. The reader must use the same pair, in the same order.
			global::QuavaRen.MyMarshaler.Write(__msg, chat_type );
			// The text is written by the Proud Marshaler's string overload after chat_type. How
			// its length is encoded is decided by that library.
			global::Nettention.Proud.Marshaler.Write(__msg, text );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24032);
		}
		
		/// <summary>
		/// Array form of 24032 with the same two fields and marshalers.
		/// </summary>
		public bool REQ_Chat( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, global::QuavaRen.ChatType chat_type, string text)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24032);
			__msg.Write( __rmiID );
			global::QuavaRen.MyMarshaler.Write(__msg, chat_type );
			global::Nettention.Proud.Marshaler.Write(__msg, text );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24032);
		}
		
		/// <summary>
		/// Request 24033 writes accountIndex and then heroIndex, both long. They have the same
		/// type, so their order is the only thing that tells them apart.
		/// </summary>
		public bool REQ_GetShopInfoList( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24033);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24033);
		}
		
		/// <summary>
		/// Array form of 24033.
		/// </summary>
		public bool REQ_GetShopInfoList( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24033);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24033);
		}
		
		/// <summary>
		/// Request 24034 has the longest payload: three longs, an int, three strings, a long and a
		/// final string, all through the Proud Marshaler.
		/// </summary>
		public bool REQ_BuyShopItem( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24034);
			__msg.Write( __rmiID );
			// Example of the order: accountIndex, heroIndex, shopTemplateID, marketType,
			// marketOrderID, marketPackageName, marketProductID, marketPurchaseTime,
			// marketPurchaseToken. The receiver has to read exactly these nine types in this
			// sequence after 24034.
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, shopTemplateID );
			// marketType is an int placed between longs and strings, so giving it a different type
			// would change the offset of every field after it.
			global::Nettention.Proud.Marshaler.Write(__msg, marketType );
			global::Nettention.Proud.Marshaler.Write(__msg, marketOrderID );
			global::Nettention.Proud.Marshaler.Write(__msg, marketPackageName );
			global::Nettention.Proud.Marshaler.Write(__msg, marketProductID );
			// marketPurchaseTime is a long that sits between strings, so strings come both before
			// and after it.
			global::Nettention.Proud.Marshaler.Write(__msg, marketPurchaseTime );
			global::Nettention.Proud.Marshaler.Write(__msg, marketPurchaseToken );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24034);
		}
		
		/// <summary>
		/// Array form of 24034. All nine writes are repeated, and any change to the list has to be
		/// matched in the single-host overload.
		/// </summary>
		public bool REQ_BuyShopItem( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long shopTemplateID, int marketType, string marketOrderID, string marketPackageName, string marketProductID, long marketPurchaseTime, string marketPurchaseToken)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24034);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, shopTemplateID );
			global::Nettention.Proud.Marshaler.Write(__msg, marketType );
			global::Nettention.Proud.Marshaler.Write(__msg, marketOrderID );
			global::Nettention.Proud.Marshaler.Write(__msg, marketPackageName );
			global::Nettention.Proud.Marshaler.Write(__msg, marketProductID );
			global::Nettention.Proud.Marshaler.Write(__msg, marketPurchaseTime );
			global::Nettention.Proud.Marshaler.Write(__msg, marketPurchaseToken );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24034);
		}
		
		/// <summary>
		/// Request 24035 writes accountIndex and then heroIndex, both long.
		/// </summary>
		public bool REQ_GetMailList( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24035);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24035);
		}
		
		/// <summary>
		/// Array form of 24035.
		/// </summary>
		public bool REQ_GetMailList( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24035);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24035);
		}
		
		/// <summary>
		/// Request 24036 extends the 24035 layout with a third long, mailIndex, after the two
		/// account and hero indexes.
		/// </summary>
		public bool REQ_GetMailItem( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long mailIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24036);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, mailIndex );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24036);
		}
		
		/// <summary>
		/// Array form of 24036 with the same three longs in the same order.
		/// </summary>
		public bool REQ_GetMailItem( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex, long mailIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24036);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, mailIndex );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24036);
		}
		
		/// <summary>
		/// Request 24037 has the same two-long payload as 24035. Only the id separates the two
		/// requests on the wire.
		/// </summary>
		public bool REQ_GetMailItemAll( global::Nettention.Proud.HostID remote, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24037);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			global::Nettention.Proud.HostID[] __sendTo = new global::Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			
			return RmiSend(__sendTo, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24037);
		}
		
		/// <summary>
		/// Array form of 24037, the last request id used here.
		/// </summary>
		public bool REQ_GetMailItemAll( global::Nettention.Proud.HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext, long accountIndex, long heroIndex)
		{
			 Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			global::Nettention.Proud.RmiID __rmiID = (global::Nettention.Proud.RmiID)(24037);
			__msg.Write( __rmiID );
			global::Nettention.Proud.Marshaler.Write(__msg, accountIndex );
			global::Nettention.Proud.Marshaler.Write(__msg, heroIndex );
			
			return RmiSend(remotes, rmiContext, __msg, string.Empty, (Nettention.Proud.RmiID)24037);
		}
		
	}
	#pragma warning restore 1591
}
