/*
 * Serializes server-to-client replies and notifications for whispers, card albums, icons, friends,
 * card evolution and guilds, and hands each one to the ProudNet RMI layer for sending. Every
 * method builds a fresh Message in the same steps: it copies the core's simple-packet setting,
 * writes a numeric RmiID, writes the arguments in declaration order, and calls RmiSend with that
 * same ID. The one piece of shared state read here is the inherited core's packet mode. Most
 * messages come as a pair of overloads, one for a single HostID and one for an array. The
 * single-host form only wraps its target in a one-element array and otherwise writes the same
 * bytes.
 */
namespace BATTLE_S2C
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		
		/// <summary>
		/// Only an array-of-hosts overload exists for this message, so callers with one target must
		/// build the array themselves. The payload is accountIndex, then heroIndex, then the result
		/// enum.
		/// </summary>
		public bool RES_OtherHeroBlockDelete(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , QuavaRen.OtherHeroBlockDeleteResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The mode is copied from the core before anything is written, so the ID and every
			// field in this message are encoded under one setting.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// The number identifies which remote method the message carries. The same value is
			// written into the payload and passed to RmiSend below, so a change to one must be
			// made to the other.
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25084;
			// The ID goes in ahead of every argument so the receiver can tell which message it has
			// before it reads any field.
			__msg.Write(rmiID);
			// The two indices are written as longs. The receiving side must read them back as
			// longs, in this order and before the result.
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// Custom and enum types go through QuavaRen.MyMarshaler, while primitives and strings
			// use the ProudNet marshaler. Each field must be read with the matching reader or
			// every later field is misread.
			QuavaRen.MyMarshaler.Write(__msg, result);
			// Whatever bool RmiSend returns is passed straight back to the caller, and no retry
			// happens here.
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25084);
		}
		
		/// <summary>
		/// This is the single-host form. It writes the same fields as the array form below and then
		/// puts the one HostID into a new one-element array, because RmiSend takes an array.
		/// </summary>
		public bool RES_Wisper(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.WisperResult result , QuavaRen.ChatInfo info , string msg )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25085;
			__msg.Write(rmiID);
			// The order is result, then info, then msg. The result and the ChatInfo go through
			// MyMarshaler, and only the trailing string uses the ProudNet marshaler.
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);
			// The array is sized 1 and filled with the given remote, so this overload sends to
			// exactly one host.
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25085);
		}

		/// <summary>
		/// This is the array form of RES_Wisper. The caller's remotes array goes to RmiSend as it
		/// is given, so every listed host receives an identical payload.
		/// </summary>
		public bool RES_Wisper(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.WisperResult result , QuavaRen.ChatInfo info , string msg )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25085;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25085);
		}
		
		/// <summary>
		/// The payload matches RES_Wisper without the leading result field, and it carries its own
		/// ID. Because the field layout differs, the two IDs must stay distinct.
		/// </summary>
		public bool NOTI_Wisper(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.ChatInfo info , string msg )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25086;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25086);
		}

		/// <summary>
		/// This is the array form of NOTI_Wisper, with the same info-then-msg layout and ID 25086.
		/// </summary>
		public bool NOTI_Wisper(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.ChatInfo info , string msg )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25086;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, info);
			Nettention.Proud.Marshaler.Write(__msg, msg);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25086);
		}

		/// <summary>
		/// Here the result comes first, ahead of the account and hero indices. The card-evolution
		/// reply below uses a different order, so each message's field order has to be checked on
		/// its own.
		/// </summary>
		public bool RES_CardAlbumList(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CardAlbumListResult result , long accountIndex , long heroIndex , QuavaRen.CCardAlbumList list )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25087;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The album list object is written last through MyMarshaler, after the two
			// ProudNet-written longs.
			QuavaRen.MyMarshaler.Write(__msg, list);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25087);
		}

		/// <summary>
		/// This is the array form of RES_CardAlbumList, with an identical field order and ID.
		/// </summary>
		public bool RES_CardAlbumList(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CardAlbumListResult result , long accountIndex , long heroIndex , QuavaRen.CCardAlbumList list )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25087;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, list);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25087);
		}
		
		/// <summary>
		/// The layout is result, accountIndex, heroIndex, then albumindex. The album index is an
		/// int, not a long, so the reader must use the int overload for that last field.
		/// </summary>
		public bool RES_CardAlbumReward(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CardAlbumRewardResult result , long accountIndex , long heroIndex , int albumindex )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25088;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// albumindex goes through the int overload of the ProudNet marshaler. If it were
			// widened to long, both writer and reader would have to change together.
			Nettention.Proud.Marshaler.Write(__msg, albumindex);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25088);
		}

		/// <summary>
		/// This is the array form of RES_CardAlbumReward, with the same four fields in the same
		/// order.
		/// </summary>
		public bool RES_CardAlbumReward(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CardAlbumRewardResult result , long accountIndex , long heroIndex , int albumindex )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25088;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, albumindex);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25088);
		}

		/// <summary>
		/// This reply carries no result field, only the two indices followed by the icon object
		/// written through MyMarshaler.
		/// </summary>
		public bool RES_NewIcon(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , QuavaRen.CNewIcon icon )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25089;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, icon);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25089);
		}

		/// <summary>
		/// This is the array form of RES_NewIcon, with the same layout and ID 25089.
		/// </summary>
		public bool RES_NewIcon(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , QuavaRen.CNewIcon icon )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25089;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, icon);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25089);
		}
		
		/// <summary>
		/// Every field here is a primitive written by the ProudNet marshaler: two longs and then
		/// the int friendCount. No MyMarshaler call appears in this message.
		/// </summary>
		public bool RES_FriendCount(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , int friendCount )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25090;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendCount);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25090);
		}

		/// <summary>
		/// This is the array form of RES_FriendCount, writing the same three primitives in the same
		/// order.
		/// </summary>
		public bool RES_FriendCount(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , int friendCount )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25090;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			Nettention.Proud.Marshaler.Write(__msg, friendCount);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25090);
		}
		
		/// <summary>
		/// The whole payload after the ID is one string, the sending hero's name, written through
		/// the ProudNet marshaler.
		/// </summary>
		public bool NOTI_FriendRequestReceive(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , string sendHeroName )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25091;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroName);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25091);
		}

		/// <summary>
		/// This is the array form of NOTI_FriendRequestReceive, with a single string field.
		/// </summary>
		public bool NOTI_FriendRequestReceive(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , string sendHeroName )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25091;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, sendHeroName);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25091);
		}
		
		/// <summary>
		/// This has the longest payload in the file, at seven fields. The two indices come first
		/// and the result third, which is the reverse of the card-album replies. The remaining
		/// fields are the inventory, the upgraded card, the current gold and the list of consumed
		/// materials.
		/// </summary>
		public bool RES_CardEvolution(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , QuavaRen.CardEvolutionResult result , QuavaRen.CardInventory upgradeInven , QuavaRen.CCardInfo upgradeCard , long currentGold , System.Collections.Generic.List<QuavaRen.CItemInfo> removeMaterialItemList )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25092;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			// The result goes through MyMarshaler between the ProudNet-written indices and the
			// custom inventory and card objects.
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, upgradeInven);
			QuavaRen.MyMarshaler.Write(__msg, upgradeCard);
			// currentGold sits between two MyMarshaler writes and uses the ProudNet long overload.
			// The reader has to switch marshalers at exactly this point.
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			// The material list is written as a whole List through MyMarshaler, so how its count
			// and elements are laid out is decided there, not here.
			QuavaRen.MyMarshaler.Write(__msg, removeMaterialItemList);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25092);
		}

		/// <summary>
		/// This is the array form of RES_CardEvolution. All seven fields keep the same order as the
		/// single-host overload.
		/// </summary>
		public bool RES_CardEvolution(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , long accountIndex , long heroIndex , QuavaRen.CardEvolutionResult result , QuavaRen.CardInventory upgradeInven , QuavaRen.CCardInfo upgradeCard , long currentGold , System.Collections.Generic.List<QuavaRen.CItemInfo> removeMaterialItemList )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25092;
			__msg.Write(rmiID);
			Nettention.Proud.Marshaler.Write(__msg, accountIndex);
			Nettention.Proud.Marshaler.Write(__msg, heroIndex);
			QuavaRen.MyMarshaler.Write(__msg, result);
			QuavaRen.MyMarshaler.Write(__msg, upgradeInven);
			QuavaRen.MyMarshaler.Write(__msg, upgradeCard);
			Nettention.Proud.Marshaler.Write(__msg, currentGold);
			QuavaRen.MyMarshaler.Write(__msg, removeMaterialItemList);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25092);
		}
		
		/// <summary>
		/// The guild replies use IDs from 25200 upward, separate from the 25084–25092 range used
		/// above. The only field in this message is the result.
		/// </summary>
		public bool RES_GuildNameOverlapCheck(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildNameOverlapResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25200;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25200);
		}

		/// <summary>
		/// This is the array form of RES_GuildNameOverlapCheck, with a lone result field.
		/// </summary>
		public bool RES_GuildNameOverlapCheck(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildNameOverlapResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25200;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25200);
		}
		
		/// <summary>
		/// The result is written last, after the full guild info, the short guild info and the
		/// changed-item list. That differs from the card-album replies, which put the result first.
		/// </summary>
		public bool RES_GuildMake(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildInfo guildinfo , QuavaRen.CShortGuildInfo shortinfo , System.Collections.Generic.List<QuavaRen.CItemInfo> changeitemlist , QuavaRen.GuildMakeResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25201;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildinfo);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			// The changed-item list uses the same List<CItemInfo> type as the material list in
			// RES_CardEvolution, and is written through MyMarshaler.
			QuavaRen.MyMarshaler.Write(__msg, changeitemlist);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25201);
		}

		/// <summary>
		/// This is the array form of RES_GuildMake, with the same four fields in the same order.
		/// </summary>
		public bool RES_GuildMake(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildInfo guildinfo , QuavaRen.CShortGuildInfo shortinfo , System.Collections.Generic.List<QuavaRen.CItemInfo> changeitemlist , QuavaRen.GuildMakeResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25201;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildinfo);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			QuavaRen.MyMarshaler.Write(__msg, changeitemlist);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25201);
		}
		
		/// <summary>
		/// The search results list is written before the result enum, so a reader must consume the
		/// list before it can see the result.
		/// </summary>
		public bool RES_GuildSearch(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CGuildSearchInfo> guildsearch_list , QuavaRen.GuildSearchResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25202;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildsearch_list);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25202);
		}

		/// <summary>
		/// This is the array form of RES_GuildSearch, with list-then-result order and ID 25202.
		/// </summary>
		public bool RES_GuildSearch(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CGuildSearchInfo> guildsearch_list , QuavaRen.GuildSearchResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25202;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildsearch_list);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25202);
		}
		
		/// <summary>
		/// The layout is join-request info, then short guild info, then result, all through
		/// MyMarshaler.
		/// </summary>
		public bool RES_GuildRequestJoin(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildRequestJoinInfo guildJoinInfo , QuavaRen.CShortGuildInfo shortinfo , QuavaRen.GuildRequestJoinResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25203;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildJoinInfo);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25203);
		}

		/// <summary>
		/// This is the array form of RES_GuildRequestJoin, writing the same three fields.
		/// </summary>
		public bool RES_GuildRequestJoin(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildRequestJoinInfo guildJoinInfo , QuavaRen.CShortGuildInfo shortinfo , QuavaRen.GuildRequestJoinResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25203;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildJoinInfo);
			QuavaRen.MyMarshaler.Write(__msg, shortinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25203);
		}
		
		/// <summary>
		/// The payload after the ID is only the result enum.
		/// </summary>
		public bool RES_GuildCancelJoin(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildCancelJoinResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25204;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25204);
		}

		/// <summary>
		/// This is the array form of RES_GuildCancelJoin, with a lone result field and ID 25204.
		/// </summary>
		public bool RES_GuildCancelJoin(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildCancelJoinResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25204;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25204);
		}
		
		/// <summary>
		/// This reuses the CGuildRequestJoinInfo type from RES_GuildRequestJoin, but leaves out the
		/// short guild info. The result follows the join info directly.
		/// </summary>
		public bool RES_GuildJoinStatus(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildRequestJoinInfo guildJoinInfo , QuavaRen.GuildJoinStatusResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25205;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildJoinInfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25205);
		}

		/// <summary>
		/// This is the array form of RES_GuildJoinStatus, with the same two fields.
		/// </summary>
		public bool RES_GuildJoinStatus(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildRequestJoinInfo guildJoinInfo , QuavaRen.GuildJoinStatusResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25205;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildJoinInfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25205);
		}
		
		/// <summary>
		/// The member list holds CGuildHeroInfo entries, the same type RES_GuildAllowJoin sends as
		/// a single object. The list is written before the result.
		/// </summary>
		public bool RES_GuildMembers(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CGuildHeroInfo> member_list , QuavaRen.GuildMembersResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25206;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, member_list);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25206);
		}

		/// <summary>
		/// This is the array form of RES_GuildMembers, with list-then-result order and ID 25206.
		/// </summary>
		public bool RES_GuildMembers(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CGuildHeroInfo> member_list , QuavaRen.GuildMembersResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25206;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, member_list);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25206);
		}
		
		/// <summary>
		/// The list of heroes waiting to join is written first and the result second, both through
		/// MyMarshaler.
		/// </summary>
		public bool RES_GuildRequestJoinHeros(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CGuildWaitingJoinHero> watingHero_list , QuavaRen.GuildRequestJoinHerosResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25207;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, watingHero_list);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25207);
		}

		/// <summary>
		/// This is the array form of RES_GuildRequestJoinHeros, with the same layout and ID 25207.
		/// </summary>
		public bool RES_GuildRequestJoinHeros(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuavaRen.CGuildWaitingJoinHero> watingHero_list , QuavaRen.GuildRequestJoinHerosResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25207;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, watingHero_list);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25207);
		}
		
		/// <summary>
		/// The payload after the ID is only the result enum.
		/// </summary>
		public bool RES_GuildWithdrawal(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildWithdrawalResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25208;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25208);
		}

		/// <summary>
		/// This is the array form of RES_GuildWithdrawal, with a lone result field and ID 25208.
		/// </summary>
		public bool RES_GuildWithdrawal(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildWithdrawalResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25208;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25208);
		}
		
		/// <summary>
		/// This sends the same CGuildInfo type that RES_GuildMake writes first, followed here by
		/// the result.
		/// </summary>
		public bool RES_GuildInfo(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildInfo guildInfo , QuavaRen.GuildInfoResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25209;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildInfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25209);
		}

		/// <summary>
		/// This is the array form of RES_GuildInfo, writing guildInfo and then the result.
		/// </summary>
		public bool RES_GuildInfo(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildInfo guildInfo , QuavaRen.GuildInfoResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25209;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, guildInfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25209);
		}
		
		/// <summary>
		/// A single CGuildHeroInfo is written, followed by the result. It is the same element type
		/// that RES_GuildMembers sends as a list.
		/// </summary>
		public bool RES_GuildAllowJoin(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildHeroInfo memberinfo , QuavaRen.GuildAllowJoinResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25210;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, memberinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25210);
		}

		/// <summary>
		/// This is the array form of RES_GuildAllowJoin, with memberinfo-then-result order and ID
		/// 25210.
		/// </summary>
		public bool RES_GuildAllowJoin(Nettention.Proud.HostID[] remotes ,Nettention.Proud.RmiContext rmiContext , QuavaRen.CGuildHeroInfo memberinfo , QuavaRen.GuildAllowJoinResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25210;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, memberinfo);
			QuavaRen.MyMarshaler.Write(__msg, result);
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25210);
		}
		
		/// <summary>
		/// Only a single-host overload exists for this message, so a broadcast needs one call per
		/// host. The payload is the result enum alone.
		/// </summary>
		public bool RES_GuildDenyJoin(Nettention.Proud.HostID remote ,Nettention.Proud.RmiContext rmiContext , QuavaRen.GuildDenyJoinResult result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiID = (Nettention.Proud.RmiID)25211;
			__msg.Write(rmiID);
			QuavaRen.MyMarshaler.Write(__msg, result);
			// As in the other single-host forms, the target is wrapped in a one-element array
			// because RmiSend accepts only arrays.
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[1];
			remotes[0] = remote;
			return RmiSend(remotes, rmiContext, __msg, "",(Nettention.Proud.RmiID)25211);
		}
	}
}
