/*
 * Drives one row of the friend list UI. OnEnter stores a CFriendInfo and the tab's FriendType,
 * then RenewalItem fills the job icon, guild, level and name, and the last-connection labels.
 * After that, a per-type Renewal method shows the buttons that tab allows, applied by
 * SetButtonActive as a bit mask over ButtonActiveFlag. Each button handler sends the stored
 * CFriendInfo as the single argument of a named event through UIStateManager.SendEventMessage, so
 * OnEnter must run before any click.
 */
using System;
using UnityEngine;

public class FriendItem : MonoBehaviour
{
	private CFriendInfo FriendInfo;

	private FriendType FriendType;

	public UIGrid GridButton;

	public UITexture TextureJobIcon;

	public UILabel LabelGuild;

	public UILabel LabelLvName;

	public UILabel LabelFinalConnect;

	public VButton ButtonDelete;

	public VButton ButtonInfomation;

	public VButton ButtonWhisper;

	public VButton ButtonGift;

	public VButton ButtonChannel;

	public VButton ButtonAccept;

	public VButton ButtonRequest;

	public VButton ButtonBlockClear;

	public void OnEnter(CFriendInfo friendInfo, FriendType friendType)
	{
		this.FriendInfo = friendInfo;
		this.FriendType = friendType;
		this.RenewalItem();
	}

	public void RenewalItem()
	{
		this.TextureJobIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetJobTextureName((eREQUIREMENT_CLASS)this.FriendInfo.Class, (eREQUIREMENT_JOB)this.FriendInfo.Job, this.FriendInfo.JobLevel));
		this.LabelGuild.text = this.FriendInfo.GuildName;
		this.LabelLvName.text = string.Format("Lv. {0} {1}", this.FriendInfo.Level, this.FriendInfo.Name);
		
		if (this.FriendInfo.IsLogin)
		{
			this.LabelFinalConnect.text = string.Format("[33FFFFFF]{0}", TableHelper.GetText(12063));
		}
		else
		{
			// Ages the server value locally: with CheckSec 120 received at realtime 50 and redrawn
			// at realtime 80, elapsedSecs is 120 + 30 = 150. A negative result leaves the label
			// blank.
			int elapsedSecs = (int)((float)this.FriendInfo.CheckSec + (Time.realtimeSinceStartup - this.FriendInfo.RecvTime));
			if (elapsedSecs < 0)
			{
				this.LabelFinalConnect.text = string.Empty;
			}
			else
			{
				this.LabelFinalConnect.text = string.Format("[A0A0A0FF]{0}{1}{2}", TableHelper.GetText(12064), UIUtility.GetTimeName(elapsedSecs, TimeFlag.Day | TimeFlag.Hour | TimeFlag.Minute), TableHelper.GetText(12068));
			}
		}
		
		// A FriendType not listed here leaves button visibility as it was.
		switch (this.FriendType)
		{
		case FriendType.Friend:
			this.RenewalFriend();
			break;
		case FriendType.Accept:
			this.RenewalAccept();
			break;
		case FriendType.Request:
			this.RenewalRequest();
			break;
		case FriendType.Recommend:
			this.RenewalRecommend();
			break;
		case FriendType.Search:
			this.RenewalSearch();
			break;
		case FriendType.Block:
			this.RenewalBlock();
			break;
		}
		// Runs after the per-type method so the grid lays out the buttons with their new
		// visibility.
		this.GridButton.Reposition();
	}
	
	private void RenewalFriend()
	{
		// 23 = 1 + 2 + 4 + 16, which shows Delete, Information, Whisper and Gift.
		this.SetButtonActive(23);
		this.ButtonDelete.SetLabelText(12012);
		this.ButtonInfomation.SetLabelText(12013);
		DateTime time;
		// Gift stays enabled unless server time is available and GiftDate parses. In that case it
		// needs at least one whole day since the gift: a gift 23 hours ago gives Days 0 and
		// disables the button.
		if (MonoSingletonWithCreateDontDestory<ServerTimeManager>.IsValid() && DateTime.TryParse(this.FriendInfo.GiftDate, out time))
		{
			TimeSpan timeSpan = MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now - time;
			this.ButtonGift.isEnabled = (timeSpan.Days > 0);
		}
		else
		{
			this.ButtonGift.isEnabled = true;
		}
	}
	
	private void RenewalAccept()
	{
		// 65 = 1 + 64, which shows Delete and Accept; here Delete is relabelled and raises the
		// reject event in OnDeleteClick.
		this.SetButtonActive(65);
		this.ButtonDelete.SetLabelText(12018);
	}
	
	private void RenewalRequest()
	{
		// Shows only Delete, which OnDeleteClick turns into the request-release event.
		this.SetButtonActive(1);
		this.ButtonDelete.SetLabelText(12021);
	}
	
	private void RenewalRecommend()
	{
		// 128 is Request alone.
		this.SetButtonActive(128);
	}
	
	private void RenewalSearch()
	{
		this.SetButtonActive(128);
	}
	
	private void RenewalBlock()
	{
		// A block entry carries no connection (CFriendInfo), so no last-seen time is shown.
		this.LabelFinalConnect.text = string.Empty;
		// 256 is BlockClear alone.
		this.SetButtonActive(256);
	}
	
	private void SetButtonActive(int mask)
	{
		// Every button gets an explicit SetActive, so a reused row drops the buttons of its
		// previous type. The Search flag has no button here.
		this.ButtonDelete.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.Delete));
		this.ButtonInfomation.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.Information));
		this.ButtonWhisper.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.Whisper));
		this.ButtonGift.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.Gift));
		this.ButtonChannel.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.Channel));
		this.ButtonAccept.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.Accept));
		this.ButtonRequest.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.Request));
		this.ButtonBlockClear.gameObject.SetActive(GameUtility.HasBit(mask, (int)FriendItem.ButtonActiveFlag.BlockClear));
	}
	
	public void OnDeleteClick()
	{
		// Only Friend, Accept and Request send an event; other types, whose masks hide Delete, do
		// nothing.
		if (this.FriendType == FriendType.Friend)
		{
			UIStateManager.SendEventMessage("ReqFriendDelete", new object[]
				{
					this.FriendInfo
				});
		}
		else if (this.FriendType == FriendType.Accept)
		{
			UIStateManager.SendEventMessage("ReqFriendReject", new object[]
				{
					this.FriendInfo
				});
		}
		else if (this.FriendType == FriendType.Request)
		{
			UIStateManager.SendEventMessage("ReqFriendRequestRelease", new object[]
				{
					this.FriendInfo
				});
		}
	}
	
	public void OnInformationClick()
	{
		UIStateManager.SendEventMessage("ReqFriendInformation", new object[]
			{
				this.FriendInfo
			});
	}
	
	public void OnWhisperClick()
	{
		UIStateManager.SendEventMessage("ReqFriendWhisper", new object[]
			{
				this.FriendInfo
			});
	}
	
	public void OnGiftClick()
	{
		UIStateManager.SendEventMessage("ReqFriendGift", new object[]
			{
				this.FriendInfo
			});
	}
	
	public void OnChannelClick()
	{
		UIStateManager.SendEventMessage("ReqFriendChannel", new object[]
			{
				this.FriendInfo
			});
	}
	
	public void OnAcceptClick()
	{
		UIStateManager.SendEventMessage("ReqFriendAccept", new object[]
			{
				this.FriendInfo
			});
	}
	
	public void OnRequestClick()
	{
		UIStateManager.SendEventMessage("ReqFriendRequest", new object[]
			{
				this.FriendInfo
			});
	}
	
	public void OnBlockClearClick()
	{
		UIStateManager.SendEventMessage("ReqFriendBlockClear", new object[]
			{
				this.FriendInfo
			});
	}
	
	public enum ButtonActiveFlag
	{
		Delete = 1,
		Information = 2,
		Whisper = 4,
		Search = 8,
		Gift = 0x10,
		Channel = 0x20,
		Accept = 0x40,
		Request = 0x80,
		BlockClear = 256
	}
}
