// Game server stand-in: what a hero's card album keeps (its rewards taken, its full sets seen).
using System.Collections.Generic;

namespace GameServer
{
	public partial class Hero
	{
		/// <summary>The Table_CARD_ALBUM rows whose full set's reward the hero has taken.</summary>
		public readonly HashSet<int> AlbumsRewarded = new HashSet<int>();
		/// <summary>The full sets the album has shown the hero (NOTI_CardAlbumView); the others are new.</summary>
		public readonly HashSet<int> AlbumsViewed = new HashSet<int>();
	}
}
