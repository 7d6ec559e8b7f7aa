/*
 * Handles emotion icons: a notice that another hero showed an emotion, and the reply to this
 * client's own emotion request.
 */
using Nettention.Proud;
using QuavaRen;


/// <summary>
/// 배틀서버에서 보낸 감정표현.
/// </summary>
public class Battle_NOTI_EmotionIcon : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool NOTI_EmothionIcon(HostID remote, RmiContext rmiContext, long heroIndex, int emothionIndex)
	{
        // Skips notices about the player's own hero index. It also does nothing unless both VData
        // and EmotionManager are valid, so the call never touches a missing instance.
        if( Singleton<VData>.IsValid() && heroIndex != Singleton<VData>.Instance.Player.index && MonoSingletonWithCreate<EmotionManager>.IsValid())
        {
            MonoSingletonWithCreate<EmotionManager>.Instance.OnEmotion(emothionIndex, heroIndex);
        }
		return true;
	}
	#endregion
}

/// <summary>
/// 감정표현 보여주기.
/// </summary>
public class Battle_EmothionIcon : Battle_Base
{
    #region 결과

    [PacketCommand]
	public bool RES_EmothionIcon(HostID remote, RmiContext rmiContext, long heroIndex, EmothionIconResult result)
	{
		// Only a non-OK result is acted on; OK needs no client work here.
		if (result != EmothionIconResult.OK)
		{
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
		}
		return true;
	}
	#endregion
}
