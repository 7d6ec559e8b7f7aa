using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildShortInfo : Battle_Base
{

	// 해당 RMI 메서드는 서버 내부 로직에 의해 또는 Response RMI Methods 에 의해 호출되며
	// 수정되더라도 인자와 implementation만 수정되어야 하며 method signature는 유지되어야 한다. 
	// RMI CALLED FUNCTION (SERVER -> CLIENT)

	[PacketCommand]
	private bool NOTI_GuildShortInfo(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , long heroIndex , CShortGuildInfo shortinfo)
	{

		ActorData actor = null;

		// The own avatar lives in VData.Player, not in ActorMng, so it is looked up separately.
		if(GameUnitManager.IsAvatar(heroIndex))
		{
			actor = Singleton<VData>.Instance.Player;
		}
		else
		{
			actor = Singleton<VData>.Instance.ActorMng.getActor(heroIndex);
		}

		if(actor != null)
		{
			actor.ShortGuildInfo = shortinfo;

			if(MonoSingletonWithCreate<NameTagManager>.IsValid())
			{
				MonoSingletonWithCreate<NameTagManager>.Instance.ChangeNameTag (heroIndex);
			}
			else
			{
				Debug.LogError(string.Format ("Not exist the 'NameTagManager'."));
			}
		}
		else
		{
			Debug.LogError(string.Format ("Not exist the 'Player'."));
		}


		// The chat tab is refreshed even when no actor was found.
		if(MonoSingletonWithCreateDontDestory<ChatManager>.IsValid())
		{
			MonoSingletonWithCreateDontDestory<ChatManager>.Instance.UpdateNewTab ();
		}

		return true;
	}
}
