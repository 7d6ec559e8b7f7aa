// Game server stand-in: the Battle service's card album answers (REQ_CardAlbumList, REQ_CardAlbumReward, NOTI_CardAlbumView).
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using QuavaRen;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// Each Table_CARD_ALBUM row as the album shows it: a flag per card of its set (1 when the
		/// hero holds that card anywhere), OPEN with none held, ING with some, DONE with all,
		/// REWARDED once its reward is taken; a full set not yet seen is new. A set with no cards
		/// stays DISABLE.
		/// </summary>
		CCardAlbumList AlbumList(Hero hero)
		{
			HashSet<int> held = new HashSet<int>();
			foreach (SortedDictionary<int, CCardInfo> cards in new[] { hero.CardInventory, hero.CardStorage, hero.CardEquip })
				foreach (CCardInfo card in cards.Values)
					held.Add(card.m_templateID);
			CCardAlbumList list = new CCardAlbumList();
			list.cardMaps = new Dictionary<int, CCardAlbum>();
			JObject rows = State.Tables.Get("Table_CARD_ALBUM");
			if (rows == null)
				return list;
			foreach (KeyValuePair<string, JToken> row in rows)
			{
				CCardAlbum album = new CCardAlbum();
				album.m_albumindex = Tables.CodeIndex(row.Value["index"]);
				album.m_cardList = new List<int>();
				JArray cards = row.Value["album"] as JArray;
				if (cards != null)
					foreach (JToken card in cards)
						album.m_cardList.Add(held.Contains(Tables.CodeIndex(card)) ? (int)CardOpenType.Open : (int)CardOpenType.Close);
				int open = album.m_cardList.FindAll(c => c == (int)CardOpenType.Open).Count;
				if (album.m_cardList.Count == 0)
					album.m_album_state = QuavaRen.CardAlbumState.DISABLE;
				else if (hero.AlbumsRewarded.Contains(album.m_albumindex))
					album.m_album_state = QuavaRen.CardAlbumState.REWARDED;
				else if (open == album.m_cardList.Count)
					album.m_album_state = QuavaRen.CardAlbumState.DONE;
				else
					album.m_album_state = open > 0 ? QuavaRen.CardAlbumState.ING : QuavaRen.CardAlbumState.OPEN;
				album.m_isNew = album.m_album_state == QuavaRen.CardAlbumState.DONE && !hero.AlbumsViewed.Contains(album.m_albumindex) ? 1 : 0;
				list.cardMaps[album.m_albumindex] = album;
			}
			return list;
		}

		/// <summary>A full set not yet seen lights the town's album button (REQ_NewIcon).</summary>
		bool AlbumHasNew(Hero hero)
		{
			foreach (CCardAlbum album in AlbumList(hero).cardMaps.Values)
				if (album.m_isNew == 1)
					return true;
			return false;
		}

		void BindAlbum()
		{
			Stub.REQ_CardAlbumList = (remote, ctx, heroIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardAlbumList");
				if (hero == null)
					return Proxy.RES_CardAlbumList(remote, r, CardAlbumListResult.NOT_LOGINED_HERO, 0, heroIndex, new CCardAlbumList { cardMaps = new Dictionary<int, CCardAlbum>() });
				return Proxy.RES_CardAlbumList(remote, r, CardAlbumListResult.OK, hero.AccountIndex, hero.Index, AlbumList(hero));
			};

			Stub.NOTI_CardAlbumView = (remote, ctx, accountIndex, heroIndex, albumIndex) =>
			{
				Hero hero = HeroOf(remote, "NOTI_CardAlbumView");
				if (hero != null)
					hero.AlbumsViewed.Add(albumIndex);
				return true;
			};

			// A full set's rewards (reward_Group) go to the mailbox; the answer carries only the set.
			Stub.REQ_CardAlbumReward = (remote, ctx, accountIndex, heroIndex, albumIndex) =>
			{
				Hero hero = HeroOf(remote, "REQ_CardAlbumReward");
				if (hero == null)
					return Proxy.RES_CardAlbumReward(remote, r, CardAlbumRewardResult.NOT_LOGINED_HERO, accountIndex, heroIndex, albumIndex);
				CCardAlbum album;
				if (!AlbumList(hero).cardMaps.TryGetValue(albumIndex, out album))
					return Proxy.RES_CardAlbumReward(remote, r, CardAlbumRewardResult.INVALID_ALBUM_INDEX, accountIndex, heroIndex, albumIndex);
				if (album.m_album_state == QuavaRen.CardAlbumState.REWARDED)
					return Proxy.RES_CardAlbumReward(remote, r, CardAlbumRewardResult.ALREADY_GET, accountIndex, heroIndex, albumIndex);
				if (album.m_album_state != QuavaRen.CardAlbumState.DONE)
					return Proxy.RES_CardAlbumReward(remote, r, CardAlbumRewardResult.NOT_REWARD, accountIndex, heroIndex, albumIndex);
				hero.AlbumsRewarded.Add(albumIndex);
				JArray rewards = State.Tables.Row("Table_CARD_ALBUM", albumIndex)["reward_Group"] as JArray;
				if (rewards != null)
					foreach (JToken reward in rewards)
						State.SendMail(hero, (int)Tables.EnumOf(reward["reward_Type"], eREWARD_TYPE.NONE), Tables.CodeIndex(reward["reward_Codename"]),
							reward["reward_Count"] == null ? 0 : reward["reward_Count"].Value<int>(), "Card album", "A full set's reward");
				return Proxy.RES_CardAlbumReward(remote, r, CardAlbumRewardResult.OK, accountIndex, heroIndex, albumIndex);
			};
		}
	}
}
