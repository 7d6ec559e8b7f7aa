/*
 * Handles the server's replies to guild world-tree requests. Each handler branches on its result
 * enum. On success it writes tree data into the shared WorldTreeStateManager state, updates guild
 * gold or inventory where the reply carries them, and raises UI events by name. The give-love and
 * give-item handlers treat their two max-state results differently: they edit fields of the
 * already stored tree instead of taking the tree from the reply. Any result not handled goes to
 * NetworkExceptionHandler, and every handler returns true.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

public class Battle_GuildTreeState : Battle_Base
{
	[PacketCommand]
	public bool RES_GuildTreeState(HostID remote, RmiContext rmiContext,
	                               GuildTreeStateResult result,
	                               long accountIndex, long heroIndex, CGuildTree guildTree)
	{
		switch (result)
		{
		case GuildTreeStateResult.OK :
		// NOT_TREE_RECEIVE falls through to the OK path, so the reply's tree is stored and shown
		// in both cases.
		case GuildTreeStateResult.NOT_TREE_RECEIVE :
			WorldTreeStateManager.Instance.WorldTreeInfo = guildTree;
			
			// The same stored data drives either event: an open tree window is refreshed,
			// otherwise the window is opened.
			if (WorldTreeStateManager.Instance.IsOpenTreeWnd)
			{
				UIStateManager.SendEventMessage("OnRenewalWorldTree");
			}
			else
			{
				UIStateManager.SendEventMessage("OpenWorldTree");
			}
			break;
			
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}

public class Battle_GuildTreeReceive : Battle_Base
{
	[PacketCommand]
	public bool RES_GuildTreeReceive(HostID remote, RmiContext rmiContext,
	                                 GuildTreeReceiveResult result,
	                                 long accountIndex, long heroIndex, CGuildInfo guildInfo)
	{
		switch (result)
		{
		case GuildTreeReceiveResult.OK :
			// Guild gold is taken from the reply's donation sum. SetGuildInfo is then given the
			// manager's own current GuildInfo, not the guildInfo from this reply, so only the gold
			// comes from the reply.
			GuildStateManager.Instance.GuildGold = guildInfo.m_sumDonate;
			GuildStateManager.Instance.SetGuildInfo(GuildStateManager.Instance.GuildInfo);
			
			WorldTreeStateManager.Instance.WorldTreeInfo = guildInfo.m_guildTree;
			UIStateManager.SendEventMessage("OnRenewalWorldTree");

			SoundManager.Instance.PlaySFX(186, 1f);
			break;
			
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}
public class Battle_GuildTreeGiveLove : Battle_Base
{
	[PacketCommand]
	public bool RES_GuildTreeGiveLove(HostID remote, RmiContext rmiContext,
	                                  GuildTreeGiveLoveResult result,
	                                  long accountIndex, long heroIndex, CGuildTree guildTree)
	{
		switch (result)
		{
		// The reply's guildTree is not used here. The stored tree must already exist, and its
		// level is set to 10 and love points to 0, leaving grade unchanged.
		case GuildTreeGiveLoveResult.TREE_LEVEL_MAX :
			WorldTreeStateManager.Instance.WorldTreeInfo.m_treeLevel = 10;
			WorldTreeStateManager.Instance.WorldTreeInfo.m_lovePoint = 0;
			UIStateManager.SendEventMessage("OnRenewalWorldTree");
			UIStateManager.SendEventMessage("ShowGiftEffect");
			break;
			
		case GuildTreeGiveLoveResult.TREE_POINT_FULL :
			// Unlike TREE_LEVEL_MAX, this case also forces the stored grade to 5 before setting
			// level 10 and zero love points.
			WorldTreeStateManager.Instance.WorldTreeInfo.m_treeGrade = 5;
			WorldTreeStateManager.Instance.WorldTreeInfo.m_treeLevel = 10;
			WorldTreeStateManager.Instance.WorldTreeInfo.m_lovePoint = 0;
			UIStateManager.SendEventMessage("OnRenewalWorldTree");
			UIStateManager.SendEventMessage("ShowGiftEffect");
			break;
			
		case GuildTreeGiveLoveResult.OK :
			// Only the OK result replaces the stored tree with the one the server sent.
			WorldTreeStateManager.Instance.WorldTreeInfo = guildTree;
			UIStateManager.SendEventMessage("OnRenewalWorldTree");
			UIStateManager.SendEventMessage("ShowGiftEffect");
			break;
			
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}
public class Battle_GuildTreeGiveItem : Battle_Base
{
	[PacketCommand]
	public bool RES_GuildTreeGiveItem(HostID remote, RmiContext rmiContext,
	                                  GuildTreeGiveItemResult result,
	                                  long accountIndex, long heroIndex, List<CItemInfo> itemlist, CGuildTree guildTree)
	{
		switch (result)
		{
		// These cases edit the stored tree in place, as the give-love handler does, and also close
		// the tree inventory.
		case GuildTreeGiveItemResult.TREE_LEVEL_MAX :
			WorldTreeStateManager.Instance.WorldTreeInfo.m_treeLevel = 10;
			WorldTreeStateManager.Instance.WorldTreeInfo.m_lovePoint = 0;
			UIStateManager.SendEventMessage("OnRenewalWorldTree");
			UIStateManager.SendEventMessage("OnCloseWorldTreeInven");
			UIStateManager.SendEventMessage("ShowGiftEffect");
			break;
			
		case GuildTreeGiveItemResult.TREE_POINT_FULL :
			WorldTreeStateManager.Instance.WorldTreeInfo.m_treeGrade = 5;
			WorldTreeStateManager.Instance.WorldTreeInfo.m_treeLevel = 10;
			WorldTreeStateManager.Instance.WorldTreeInfo.m_lovePoint = 0;
			UIStateManager.SendEventMessage("OnRenewalWorldTree");
			UIStateManager.SendEventMessage("OnCloseWorldTreeInven");
			UIStateManager.SendEventMessage("ShowGiftEffect");
			break;
			
		case GuildTreeGiveItemResult.OK :
			// The pending gift selection is cleared, and each given item is removed from the item
			// inventory by its m_index. The server's tree is then stored, so itemlist must be
			// non-null on OK.
			WorldTreeStateManager.Instance.GiftItemList.Clear();
			
			for (int i = 0; i < itemlist.Count; i++)
			{
				VData.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_ITEM, itemlist[i].m_index);
			}
			
			WorldTreeStateManager.Instance.WorldTreeInfo = guildTree;
			UIStateManager.SendEventMessage("OnRenewalWorldTree");
			UIStateManager.SendEventMessage("OnCloseWorldTreeInven");
			UIStateManager.SendEventMessage("ShowGiftEffect");
			break;
			
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}
public class Battle_GuildTreeGradeUp : Battle_Base
{
	[PacketCommand]
	public bool RES_GuildTreeGradeUp(HostID remote, RmiContext rmiContext,
	                                 GuildTreeGradeUpResult result,
	                                 long accountIndex, long heroIndex, CGuildInfo guildInfo)
	{
		switch (result)
		{
		case GuildTreeGradeUpResult.OK :
			GuildStateManager.Instance.GuildGold = guildInfo.m_sumDonate;
			GuildStateManager.Instance.SetGuildInfo(GuildStateManager.Instance.GuildInfo);
			// Grade-up does not write WorldTreeInfo here. The new tree travels only as the
			// argument of the ShowGradeUpEffect event.
			UIStateManager.SendEventMessage("ShowGradeUpEffect", guildInfo.m_guildTree);
			break;
			
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}
public class Battle_GuildTreeMemberReward : Battle_Base
{
	[PacketCommand]
	public bool RES_GuildTreeMemberReward(HostID remote, RmiContext rmiContext,
	                                      GuildTreeMemberRewardResult result,
	                                      long accountIndex, long heroIndex, CRewardList rewardList, double remainTimeSec)
	{
		switch (result)
		{
		case GuildTreeMemberRewardResult.OK :
			// The remaining seconds until the daily member reward can be received again are
			// stored. The rewards are added to the inventory before the tree view refresh and the
			// acquire effect run.
			WorldTreeStateManager.Instance.WorldTreeInteractInfo.m_dayRewardReceiveRemainSec = remainTimeSec;
			VData.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);
			UIStateManager.SendEventMessage("OnRenewalWorldTree");
			AcquireEffectUtil.ShowAcquireEffect(rewardList, TableHelper.GetText(1499));
			break;
			
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			break;
		}
		
		return true;
	}
}
