/*
 * Builds and sends server-to-client battle messages through ProudNet, one method per message kind,
 * each in a variant for one remote and a variant for an array of remotes. Every method follows the
 * same path: create a Message, copy the core's simple-packet setting onto it, write a fixed RmiID,
 * write the arguments in parameter order with either MyMarshaler or ProudNet's Marshaler, then
 * hand the message to RmiSend and return its result. The single-remote variants wrap the HostID in
 * a one-element array so both variants share the same send call. The client decodes a message
 * correctly only if it reads the fields in the same order and with the same types as written here.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

namespace BATTLE_S2C
{
    public partial class Proxy : Nettention.Proud.RmiProxy
    {
		/// <summary>
		/// Sends the enter-room result and room info to every host in remotes; this message kind is
		/// offered only in the array form. The two values are written result first, then info, and
		/// both go through MyMarshaler.
		/// </summary>
		public bool RES_EnterRoom(HostID[] remotes,RmiContext rmiContext ,QuavaRen.EnterRoom result, QuavaRen.CRoomInfo info)
        {
            // A new Message is built on every call, so no buffer is shared between sends and calls
            // cannot see each other's fields.
            Message __msg = new Nettention.Proud.Message();
            // Copies the core's simple-packet flag onto the message before any field is written,
            // so every message this proxy builds follows the same mode as the core it sends
            // through.
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            // The ID is written first, ahead of all arguments, and tags the message kind on the
            // wire; the IDs in this part run from 25012 to 25033, one per message name, and both
            // overloads of a name share one ID.
            RmiID __rmiID = (RmiID)25012;
            __msg.Write(__rmiID);
            // QuavaRen types, Vector3 values and lists go through MyMarshaler, while primitives,
            // strings and NamedAddrPort go through ProudNet's Marshaler. The reader must decode
            // each field with the matching marshaler.
            MyMarshaler.Write(__msg, result);
            MyMarshaler.Write(__msg, info);

            // Returns RmiSend's bool unchanged; no method in this part retries or checks the
            // result itself.
            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends one hero's battle info to a single remote under ID 25013, the same ID and payload
		/// as the array overload below.
		/// </summary>
		public bool NOTI_EnterHero(HostID remote,RmiContext rmiContext ,QuavaRen.CBattleHeroInfo battleHero)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25013;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, battleHero);
            // Wrapping the single remote in a one-element array lets this overload use the same
            // RmiSend call as the array overload; the payload code is duplicated, so a field added
            // to one overload must be added to the other in the same order, or one ID would carry
            // two layouts.
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Array overload of the enter-hero notice; each host in remotes receives the same message
		/// built once.
		/// </summary>
		public bool NOTI_EnterHero(HostID[] remotes,RmiContext rmiContext ,QuavaRen.CBattleHeroInfo battleHero)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25013;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, battleHero);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Out-hero notice under ID 25014, with exactly the same payload shape as the enter-hero
		/// notice; only the ID tells the two apart on the wire.
		/// </summary>
		public bool NOTI_OutHero(HostID remote,RmiContext rmiContext ,QuavaRen.CBattleHeroInfo battleHero)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25014;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, battleHero);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool NOTI_OutHero(HostID[] remotes,RmiContext rmiContext ,QuavaRen.CBattleHeroInfo battleHero)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25014;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, battleHero);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends the leave-room result alone under ID 25015, written with MyMarshaler.
		/// </summary>
		public bool RES_OutRoom(HostID remote,RmiContext rmiContext ,QuavaRen.OutRoom result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25015;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool RES_OutRoom(HostID[] remotes,RmiContext rmiContext ,QuavaRen.OutRoom result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25015;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Carries no payload beyond its ID 25016, so the receiver can tell it apart from other
		/// messages only by that ID.
		/// </summary>
		public bool NOTI_HeroList_Begin(HostID remote,RmiContext rmiContext)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25016;
            __msg.Write(__rmiID);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Array overload of the same payload-free message; the message consists of the ID alone.
		/// </summary>
		public bool NOTI_HeroList_Begin(HostID[] remotes,RmiContext rmiContext)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25016;
            __msg.Write(__rmiID);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends one hero's battle info under ID 25017; its payload layout matches the enter-hero
		/// and out-hero notices, only the ID differs.
		/// </summary>
		public bool NOTI_HeroList_Add(HostID remote,RmiContext rmiContext ,QuavaRen.CBattleHeroInfo battleHero)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25017;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, battleHero);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool NOTI_HeroList_Add(HostID[] remotes,RmiContext rmiContext ,QuavaRen.CBattleHeroInfo battleHero)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25017;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, battleHero);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Like the begin message, this carries only its ID, 25018, and no fields.
		/// </summary>
		public bool NOTI_HeroList_End(HostID remote,RmiContext rmiContext)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25018;
            __msg.Write(__rmiID);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool NOTI_HeroList_End(HostID[] remotes,RmiContext rmiContext)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25018;
            __msg.Write(__rmiID);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends an address result, a ProudNet NamedAddrPort and a room ID under ID 25019, mixing
		/// both marshalers within one message.
		/// </summary>
		public bool RES_Address_byRoominfo(HostID remote,RmiContext rmiContext, QuavaRen.BattleAddress result,Nettention.Proud.NamedAddrPort TownAddr, int roomID)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25019;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            // The address and room ID go through ProudNet's Marshaler while the result above went
            // through MyMarshaler, so the reader must switch marshalers in the same order: result,
            // address, then the int room ID.
            Marshaler.Write(__msg, TownAddr);
            Marshaler.Write(__msg, roomID);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext,__msg,"",__rmiID);
        }
		public bool RES_Address_byRoominfo(HostID[] remotes,RmiContext rmiContext, QuavaRen.BattleAddress result,Nettention.Proud.NamedAddrPort TownAddr, int roomID)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25019;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, TownAddr);
            Marshaler.Write(__msg, roomID);

            return RmiSend(remotes,rmiContext,__msg,"",__rmiID);
        }
		/// <summary>
		/// Uses the same argument types and write order as RES_EnterRoom, result then room info,
		/// but under its own ID 25020, so the receiver can treat a move differently from an enter.
		/// </summary>
		public bool RES_MoveRoom(HostID remote,RmiContext rmiContext, QuavaRen.EnterRoom result,QuavaRen.CRoomInfo info)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25020;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            MyMarshaler.Write(__msg, info);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext,__msg,"",__rmiID);
        }
		public bool RES_MoveRoom(HostID[] remotes,RmiContext rmiContext, QuavaRen.EnterRoom result,QuavaRen.CRoomInfo info)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25020;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            MyMarshaler.Write(__msg, info);

            return RmiSend(remotes,rmiContext,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends one string under ID 25021, written by ProudNet's Marshaler.
		/// </summary>
		public bool RES_String(HostID remote,RmiContext rmiContext,string str) 
        {
			Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
			RmiID __rmiID = (RmiID)25021;
			__msg.Write(__rmiID);
			// The string is the whole payload; nothing is written after it, so the reader needs no
			// further fields.
			Marshaler.Write(__msg, str);
			HostID[] __remotes = new HostID[] {remote};
			
			return RmiSend(__remotes,rmiContext,__msg,"",__rmiID);
		}
		public bool RES_String(HostID[] remotes,RmiContext rmiContext,string str) 
		{
			Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
			RmiID __rmiID = (RmiID)25021;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, str);
			return RmiSend(remotes,rmiContext,__msg,"",__rmiID);
		}
		/// <summary>
		/// Sends a hero's movement state under ID 25022: the long hero index and bool stop flag
		/// first, then four vectors.
		/// </summary>
		public bool NOTI_HeroMove(HostID remote,RmiContext rmiContext ,long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25022;
            __msg.Write(__rmiID);
            // The index is written as a long through Marshaler; the reader must read a long here,
            // not an int, or every field after it shifts.
            Marshaler.Write(__msg, hero_index);
            Marshaler.Write(__msg, stop);
            // The four vectors share one type, so swapping two of the arguments still compiles yet
            // changes their meaning; the order is current_pos, next_pos, ratation, velocity, and
            // the reader must follow it.
            MyMarshaler.Write(__msg, current_pos);
            MyMarshaler.Write(__msg, next_pos);
            MyMarshaler.Write(__msg, ratation);
            MyMarshaler.Write(__msg, velocity);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool NOTI_HeroMove(HostID[] remotes,RmiContext rmiContext ,long hero_index, bool stop, UnityEngine.Vector3 current_pos, UnityEngine.Vector3 next_pos, UnityEngine.Vector3 ratation, UnityEngine.Vector3 velocity)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25022;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, hero_index);
            Marshaler.Write(__msg, stop);
            MyMarshaler.Write(__msg, current_pos);
            MyMarshaler.Write(__msg, next_pos);
            MyMarshaler.Write(__msg, ratation);
            MyMarshaler.Write(__msg, velocity);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends an item storage expansion result under ID 25023, followed by the new storage
		/// count, gold and cash.
		/// </summary>
		public bool RES_ItemStorageExpand(HostID remote,RmiContext rmiContext ,QuavaRen.ItemStorageExpand result, int storageCount, long currentGold, int currentCash)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25023;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, storageCount);
            // Gold is written through the long overload while storage count and cash use the int
            // overload; the reader must use the same widths, for example int, long, int after the
            // result.
            Marshaler.Write(__msg, currentGold);
            Marshaler.Write(__msg, currentCash);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool RES_ItemStorageExpand(HostID[] remotes,RmiContext rmiContext ,QuavaRen.ItemStorageExpand result, int storageCount, long currentGold, int currentCash)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25023;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, storageCount);
            Marshaler.Write(__msg, currentGold);
            Marshaler.Write(__msg, currentCash);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Same field layout as the item storage expansion above, result, int count, long gold and
		/// int cash, but with a card result type and ID 25024.
		/// </summary>
		public bool RES_CardStorageExpand(HostID remote,RmiContext rmiContext ,QuavaRen.CardStorageExpand result, int storageCount, long currentGold, int currentCash)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25024;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, storageCount);
            Marshaler.Write(__msg, currentGold);
            Marshaler.Write(__msg, currentCash);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool RES_CardStorageExpand(HostID[] remotes,RmiContext rmiContext ,QuavaRen.CardStorageExpand result, int storageCount, long currentGold, int currentCash)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25024;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, storageCount);
            Marshaler.Write(__msg, currentGold);
            Marshaler.Write(__msg, currentCash);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends only the item-create result under ID 25025.
		/// </summary>
		public bool RES_ItemCreate(HostID remote,RmiContext rmiContext ,QuavaRen.ItemCreate result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25025;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool RES_ItemCreate(HostID[] remotes,RmiContext rmiContext ,QuavaRen.ItemCreate result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25025;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends only the card-create result under ID 25026, with the same one-field layout as the
		/// item-create message.
		/// </summary>
		public bool RES_CardCreate(HostID remote,RmiContext rmiContext ,QuavaRen.CardCreate result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25026;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool RES_CardCreate(HostID[] remotes,RmiContext rmiContext ,QuavaRen.CardCreate result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25026;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }
		/// <summary>
		/// The largest payload in this part, six fields under ID 25027: result, int target
		/// inventory, target card, long gold, an int list, then an event list.
		/// </summary>
		public bool RES_CardGrowth(HostID remote,RmiContext rmiContext, QuavaRen.CardGrowth result, int targetInven, QuavaRen.CCardInfo targetCard, long currentGold,List<int> removeList, List<QuavaRen.CProbabilityEventInfo> eventlist)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25027;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, targetInven);
            MyMarshaler.Write(__msg, targetCard);
            Marshaler.Write(__msg, currentGold);
            // Both lists go through MyMarshaler, while the int and long values between them go
            // through Marshaler; the reader must alternate marshalers in exactly this order.
            MyMarshaler.Write(__msg, removeList);
            MyMarshaler.Write(__msg, eventlist);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext,__msg,"",__rmiID);
        }
        public bool RES_CardGrowth(HostID[] remotes, RmiContext rmiContext, QuavaRen.CardGrowth result, int targetInven, QuavaRen.CCardInfo targetCard, long currentGold, List<int> removeList, List<QuavaRen.CProbabilityEventInfo> eventlist)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25027;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, targetInven);
            MyMarshaler.Write(__msg, targetCard);
            Marshaler.Write(__msg, currentGold);
            MyMarshaler.Write(__msg, removeList);
            MyMarshaler.Write(__msg, eventlist);

            return RmiSend(remotes,rmiContext,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends an add-gold result and the resulting long gold amount under ID 25028.
		/// </summary>
		public bool RES_AddGold(HostID remote,RmiContext rmiContext, QuavaRen.AddGoldResult result, long currentGold)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25028;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, currentGold);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext,__msg,"",__rmiID);
        }
		public bool RES_AddGold(HostID[] remotes,RmiContext rmiContext, QuavaRen.AddGoldResult result, long currentGold)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25028;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, currentGold);

            return RmiSend(remotes,rmiContext,__msg,"",__rmiID);
        }
		/// <summary>
		/// Sends a card-sell result, the long gold amount, and an int list under ID 25029.
		/// </summary>
		public bool RES_CardSell(HostID remote,RmiContext rmiContext, QuavaRen.CardSellResult result, long currentGold, List<int> removeIndexSet)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25029;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, currentGold);
            // The list is written last via MyMarshaler, after gold, so the reader takes it as the
            // final field.
            MyMarshaler.Write(__msg, removeIndexSet);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext,__msg,"",__rmiID);
        }
		public bool RES_CardSell(HostID[] remotes,RmiContext rmiContext, QuavaRen.CardSellResult result, long currentGold, List<int> removeIndexSet)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25029;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            Marshaler.Write(__msg, currentGold);
            MyMarshaler.Write(__msg, removeIndexSet);

            return RmiSend(remotes,rmiContext,__msg,"",__rmiID);
        }

        /// <summary>
        /// Sends the logout result alone under ID 25030.
        /// </summary>
        public bool RES_Logout(HostID remote,RmiContext rmiContext ,QuavaRen.Logout result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25030;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
		public bool RES_Logout(HostID[] remotes,RmiContext rmiContext ,QuavaRen.Logout result)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25030;
            __msg.Write(__rmiID);
            MyMarshaler.Write(__msg, result);

            return RmiSend(remotes,rmiContext ,__msg,"",__rmiID);
        }

        /// <summary>
        /// Sends an item move notice under ID 25031: long hero index, int template ID, int index,
        /// then one item info.
        /// </summary>
        public bool NOTI_ItemMove(HostID remote,RmiContext rmiContext, long heroIndex, int templateID, int index, QuavaRen.CItemInfo equip_release_Item)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25031;
            __msg.Write(__rmiID);
            // The three leading values use Marshaler with widths long, int, int; since templateID
            // and index are both int, swapping them would compile and silently swap their meaning.
            Marshaler.Write(__msg, heroIndex);
            Marshaler.Write(__msg, templateID);
            Marshaler.Write(__msg, index);
            // The item info is the only field that goes through MyMarshaler and is written last.
            MyMarshaler.Write(__msg, equip_release_Item);
            HostID[] __remotes = new HostID[] {remote};

            return RmiSend(__remotes,rmiContext,__msg,"",__rmiID);
        }
		public bool NOTI_ItemMove(HostID[] remotes, RmiContext rmiContext, long heroIndex, int templateID, int index, QuavaRen.CItemInfo equip_release_Item)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25031;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, heroIndex);
            Marshaler.Write(__msg, templateID);
            Marshaler.Write(__msg, index);
            MyMarshaler.Write(__msg, equip_release_Item);

            return RmiSend(remotes,rmiContext,__msg,"",__rmiID);
        }

        /// <summary>
        /// Sends an action-point notice under ID 25032 made of three ints and nothing else.
        /// </summary>
        public bool NOTI_ChargeActionPoint(HostID remote, RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25032;
            __msg.Write(__rmiID);
            // All three values are ints, so their order, chargePoint, curPoint, chargeTick, is the
            // only thing that tells them apart on the wire.
            Marshaler.Write(__msg, chargePoint);
            Marshaler.Write(__msg, curPoint);
            Marshaler.Write(__msg, chargeTick);

            // The one-element array is built after the payload here; the order does not matter
            // because the array is used only by RmiSend.
            HostID[] __remotes = new HostID[] { remote };
            return RmiSend(__remotes, rmiContext, __msg, "", __rmiID);
        }

        public bool NOTI_ChargeActionPoint(HostID[] remotes, RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25032;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, chargePoint);
            Marshaler.Write(__msg, curPoint);
            Marshaler.Write(__msg, chargeTick);

            return RmiSend(remotes, rmiContext, __msg, "", __rmiID);
        }

        /// <summary>
        /// Sends the enter-single-chapter answer under ID 25033; this message kind is offered only
        /// in the single-remote form.
        /// </summary>
        public bool RES_EnterSingleChapter(HostID remote, RmiContext rmiContext, long heroIndex, QuavaRen.EnterChapterResult result, QuavaRen.CChapterStartInfo dungeonInfo, string token)
        {
            Message __msg = new Nettention.Proud.Message();
            __msg.SimplePacketMode=this.core.IsSimplePacketMode(); 
            RmiID __rmiID = (RmiID)25033;
            __msg.Write(__rmiID);
            // Unlike most RES methods here, the long hero index comes before the result, so the
            // reader must read it first.
            Marshaler.Write(__msg, heroIndex);
            MyMarshaler.Write(__msg, result);
            MyMarshaler.Write(__msg, dungeonInfo);
            // The token string is the last field, written by Marshaler after the chapter start
            // info from MyMarshaler.
            Marshaler.Write(__msg, token);
            HostID[] __remotes = new HostID[] {remote};

            // As in the other single-remote overloads, the one-element array makes RmiSend deliver
            // the message to this remote alone.
            return RmiSend(__remotes,rmiContext ,__msg,"",__rmiID);
        }
    }
}
