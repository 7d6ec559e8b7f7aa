// Push stand-in: the push-notification service the game registers with; it never gets a device token.
using UnityEngine;

/// <summary>
/// Push and local notifications. No push service is here: registration ends at once without a
/// token (IsCompletedInit true, IsInit false, AccessToken empty), so the title screen's wait for
/// it goes straight on; local notifications are not scheduled.
/// </summary>
public class NotificationManager : MonoSingletonWithCreateDontDestory<NotificationManager>
{
	/// <summary>
	/// The device token sent to the server with the device info; empty without a push service.
	/// </summary>
	public string AccessToken
	{
		get { return string.Empty; }
	}

	/// <summary>
	/// Registration has finished (successfully or not).
	/// </summary>
	public bool IsCompletedInit
	{
		get { return true; }
	}

	/// <summary>
	/// Registration succeeded and a token came.
	/// </summary>
	public bool IsInit
	{
		get { return false; }
	}

	/// <summary>
	/// A local notification of that kind in remainSec seconds (e.g. a free card gacha again).
	/// </summary>
	public void SetGameNotificationData(ePUSH_TYPE type, int remainSec)
	{
	}
}
