/*
 * Fills one row of the auction ranking list from a CGuildAuctionRanking, or with placeholder
 * values when the entry is null. Set stores the row index and entry first because the private
 * setters read both: the shown number is the index plus one, and the info button's switch depends
 * on whether the entry's guild is the player's own guild in the shared GuildStateManager. The
 * nested UIGuildGoldBid lays out the gold amount, its icon and the bid caption from right to left
 * based on the printed text width.
 */
using UnityEngine;
using System;

public class GuildBidEmblemListSlot : MonoBehaviour
{
	public UILabel Number;
	public UILabel Ordinal;
	public UILabel Level;
	public UISprite Emblem;
	public UILabel PosName;
	public UISprite PosImg;
	public UILabel Nickname;
	public UILabel GuildName;
	public UIGuildGoldBid BidGold;
	public VToggledObjects InfoBtn;

	QuavaRen.CGuildAuctionRanking NetInfo;
	int Index = -1;

	/// <summary>
	/// Placeholder row shown when Set receives null; the row number still comes from the index Set
	/// already stored, and emblem type -1 is passed to SetEmblem.
	/// </summary>
	public void Reset()
	{		
		SetGuildInfo(0, "Noname");
		SetGold(0);
		SetPositionInfo("-");
		SetEmblem(-1);
	}

	public void Set(QuavaRen.CGuildAuctionRanking info, int idx)
	{
		this.Index = idx;
		// Must be assigned before the setters run, since SetGuildInfo reads NetInfo to decide
		// whether the row is the player's own guild.
		this.NetInfo = info;

		if (info != null)
		{
			SetGuildInfo(info.m_guild_level, info.m_guild_name);
			SetGold(info.m_bidding_gold);
			SetPositionInfo(info.m_guild_master);
			SetEmblem(info.m_rank_grade);
		}
		else
		{
			Reset();
		}
	}

	void SetEmblem(int type)
	{
		GuildStateManager.SetEmblemImg(this.Emblem, type);
	}

	void SetGuildInfo(int level, string name)
	{
		// False whenever NetInfo is null, so a reset row is never treated as the player's guild.
		bool isMyGuild = NetInfo != null && MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID == NetInfo.m_guildID;		
		int number = this.Index + 1;
		if (this.Number != null)
		{
			this.Number.text = number.ToString();
		}
		if (this.Ordinal != null)
		{
			this.Ordinal.text = GameUtility.OrdinalSuffixOf(number);
		}
		if (this.Level != null)
		{
			this.Level.text = string.Format(TableHelper.GetText(1232), new object[] { level });
		}
		if (this.GuildName != null)
		{
			this.GuildName.text = name;
		}
		// The switch is only driven while the button object is active, and it gets the opposite of
		// isMyGuild, so the player's own guild row gets the other state.
		if (InfoBtn != null && InfoBtn.gameObject.activeSelf)
		{
			InfoBtn.SetSwitch(!isMyGuild);
		}
	}

	void SetGold(long gold)
	{
		if (this.BidGold != null)
		{
			this.BidGold.SetGold(GameUtility.GetCommaThreeDigits(gold), TableHelper.GetText(1323));
		}
	}

	void SetPositionInfo(string masterName)
	{
		// The position is always Master, so every row labels the name passed in as the guild
		// master's.
		GuildMemberPositionType positionType = GuildMemberPositionType.Master;
		if (this.PosName != null)
		{
			this.PosName.text = string.Format("{0} :", GuildStateManager.GetPositionName(positionType));
		}
		GuildStateManager.SetPositionImg(this.PosImg, positionType);
		if (this.Nickname != null)
		{
			this.Nickname.text = masterName;
		}
	}

	public void OnClickInfo()
	{
		GuildStateManager.SendReqGuildInfo(this.NetInfo.m_guildID, false);
	}

	[Serializable]
	public class UIGuildGoldBid
	{
		public UILabel LabelGold;
		public UISprite SpriteGold;
		public UILabel LabelBid;


		/// <summary>
		/// Each element is placed left of the previous one. Example: gold label at x = 100 with
		/// printed width 40 and icon width 20 puts the icon at 100 - 60 = 40, and the bid label at
		/// 40 - (20 + 10) = 10.
		/// </summary>
		public void SetGold(string goldStr, string bidText)
		{
			LabelGold.text = goldStr;
			LabelBid.text = bidText;

			Vector3 goldLabel = LabelGold.cachedTransform.localPosition;
			goldLabel.x -= (LabelGold.printedSize.x + SpriteGold.width);
			SpriteGold.cachedTransform.localPosition = goldLabel;

			Vector3 spriteGold = SpriteGold.cachedTransform.localPosition;
			spriteGold.x -= (SpriteGold.width + 10);
			LabelBid.cachedTransform.localPosition = spriteGold;
		}
	}
}
