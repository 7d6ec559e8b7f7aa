/// <summary>
/// Where an album card drops, one bit each in the mask CardAlbumSlot builds with GameUtility.AddBit.
/// </summary>
public enum RewardDropType
{
	EVENT_TOWER = 1 << 0,
	EVENT_RAID = 1 << 1,
	CARD_SHOP = 1 << 2,
}
