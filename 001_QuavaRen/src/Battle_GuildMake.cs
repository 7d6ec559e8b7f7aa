using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;

public class Battle_GuildMake : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool RES_GuildMake(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , CGuildInfo guildinfo , CShortGuildInfo shortinfo , List<CItemInfo> changeitemlist , GuildMakeResult result)
	{

		switch (result)
		{
		// Gems are deducted locally using the configured creation cost. For example, 500 gems
		// minus a cost of 300 leaves 200.
		case GuildMakeResult.OK:
			{

					// 비용 계산.
					SetMyGem(Singleton<VData>.Instance.UserData.gem - Singleton<VData>.Instance.GlobalConfig.guild_Make_Cash);

					//아이템 업데이트.
					Singleton<VData>.Instance.AvatarInvenMng.UpdateInvenItems(changeitemlist);

					MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo = guildinfo;
					UIStateManager.SendEventMessage("RES_GuildMake");

				}
			break;

		default:
			
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		
		}
		
		
		return true;
	}

	/// <summary>
	/// Stores gold, and refreshes the town goods display only while TownMainManager exists.
	/// SetMyGem below follows the same rule for gems.
	/// </summary>
	public static void SetMyGold(long gold)
	{	
	
		Singleton<VData>.Instance.Player.setGold (gold);

		if (MonoSingleton<TownMainManager>.IsValid ())
		{
			MonoSingleton<TownMainManager>.Instance.UpdateGoods ();		
		}
	}

	public static void SetMyGem(int gem)
	{
		Singleton<VData>.Instance.UserData.setGem (gem);

		if (MonoSingleton<TownMainManager>.IsValid ())
		{
			MonoSingleton<TownMainManager>.Instance.UpdateGoods ();		
		}
	}
}
