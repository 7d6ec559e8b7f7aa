using UnityEngine;

public partial class UIManager
{
	private NotificationPopupScript NotificationObj = null;

	/// <summary>
	/// A short message fading in and out on top of everything (NotificationPopupScript view,
	/// "UI" /Common/NotificationPopup/NotificationPopup, under PanelNGUI3).
	/// </summary>
	public void NotificationPopup(string msg)
	{
		if (NotificationObj == null)
		{
			GameObject go = ResManager.LoadAndInstantiate("UI", "/Common/NotificationPopup/NotificationPopup", false, true);
			if (go == null)
				return;
			Attach(go, PanelNGUI3);
			NotificationObj = go.GetComponent<NotificationPopupScript>();
			if (NotificationObj == null)
				return;
		}
		NotificationObj.Init(msg);
	}
}
