using UnityEngine;
using QuavaRen;
using Xunit;

public class HelperTests
{
	// The card frame: each rarity picks its grade badge, its background and its name colour
	// (CardUtil); a rarity outside the list gets none and white.
	[Theory]
	[InlineData(eRARITY.COMMON, "card_class_b_001", "card_back_001", 229, 229, 229)]
	[InlineData(eRARITY.UNCOMMON, "card_class_a_001", "card_back_002", 149, 222, 21)]
	[InlineData(eRARITY.RARE, "card_class_a_002", "card_back_003", 104, 163, 232)]
	[InlineData(eRARITY.ULTRA_RARE, "card_class_s_001", "card_back_004", 183, 106, 255)]
	[InlineData(eRARITY.TRANS, "card_class_s_002", "card_back_005", 222, 21, 64)]
	[InlineData(eRARITY.LEGEND, "card_class_r_001", "card_back_006", 255, 193, 84)]
	[InlineData(eRARITY.NONE, "", "", 255, 255, 255)]
	public void CardRarityPicksItsBadgeBackgroundAndColour(eRARITY rarity, string badge, string background, byte r, byte g, byte b)
	{
		Assert.Equal(badge, CardUtil.GetCardRaritySpriteName(rarity));
		Assert.Equal(background, CardUtil.GetCardRarityBackgroundSpriteName(rarity));
		Color32 colour = CardUtil.GetCardRarityColor(rarity);
		Assert.Equal(new byte[] { r, g, b, 255 }, new byte[] { colour.r, colour.g, colour.b, colour.a });
	}

	// The friend "new" badges (through FriendUtil's mask): a server notice sets a list's bit only
	// for the value 1 and clears it for any other value, whatever the bits were before.
	[Theory]
	[InlineData(1, 0, 0, true, false, false)]
	[InlineData(0, 1, 1, false, true, true)]
	[InlineData(2, 0, 0, false, false, false)]
	public void NewIconNoticeSetsOnlyTheListsMarkedOne(int friend, int accept, int block, bool isFriend, bool isAccept, bool isBlock)
	{
		CNewIcon all = new CNewIcon();
		all.newFriendChange = all.newFriendRequestReceiveChange = all.newBlockChange = 1;
		FriendUtil.SetNewIconMask(all);

		CNewIcon notice = new CNewIcon();
		notice.newFriendChange = friend;
		notice.newFriendRequestReceiveChange = accept;
		notice.newBlockChange = block;
		FriendUtil.SetNewIconMask(notice);

		Assert.Equal(isFriend, FriendUtil.IsNewFriend());
		Assert.Equal(isAccept, FriendUtil.IsNewAccept());
		Assert.Equal(isBlock, FriendUtil.IsNewBlock());
		Assert.Equal(isFriend || isAccept || isBlock, FriendUtil.IsNewIcon());
	}
}
