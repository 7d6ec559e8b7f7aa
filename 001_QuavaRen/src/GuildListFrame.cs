/*
 * Shows or hides the guild screen's left-side lists and panels from a GuildLeftListType bit mask.
 * Each element has its own flag, so any combination can be visible at once. The same list types
 * back different roles: two GuildFindGuildList fields for search and pending joins, and two
 * GuildMemberList fields.
 */
using UnityEngine;

public class GuildListFrame : MonoBehaviour 
{
	public GuildFindGuildList FindGuildList;
	public GuildMemberList MemberList;
	public GuildReqJoinList ReqJoinList;
	public GuildFindGuildList WaitJoinList;
	public GuildBidEmblemList BidEmblemGuildList;
	public GuildMemberList BidEmblemGuildMemberList;
	public GuildRewardList BidEmblemRewardList;
	public GuildDonationFrame DonationRoot;
	public UILabel Board;

	public void SetType(GuildLeftListType type)
	{
		GameUtility.SetActive(FindGuildList, type.HasBit(GuildLeftListType.FindGuildList));
		GameUtility.SetActive(MemberList, type.HasBit(GuildLeftListType.MemberList));
		GameUtility.SetActive(ReqJoinList, type.HasBit(GuildLeftListType.ReqJoinList));
		GameUtility.SetActive(WaitJoinList, type.HasBit(GuildLeftListType.WaitJoinList));
		GameUtility.SetActive(BidEmblemGuildList, type.HasBit(GuildLeftListType.BidEmblemGuildList));
		// Unlike the other entries, this one goes through SetParentActive instead of SetActive.
		GameUtility.SetParentActive(BidEmblemGuildMemberList, type.HasBit(GuildLeftListType.BidEmblemGuildMemberList));
		GameUtility.SetActive(BidEmblemRewardList, type.HasBit(GuildLeftListType.BidEmblemRewardList));
		GameUtility.SetActive(DonationRoot, type.HasBit(GuildLeftListType.DonationRoot));
		GameUtility.SetActive(Board, type.HasBit(GuildLeftListType.Board));
	}
}
