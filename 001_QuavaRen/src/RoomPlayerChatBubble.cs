using UnityEngine;

/// <summary>
/// A chat message over a player's slot in a raid or PvP room: shown on Init, hidden again after
/// the speech bubble life time (a new message starts the time over).
/// </summary>
public class RoomPlayerChatBubble : MonoBehaviour
{
	private const float DefaultLifeTime = 3f;

	public UILabel		LabelMessage;

	[System.NonSerialized] float	RemainTime;

	public void Init(ChatManager.ChatMsgInfo info)
	{
		if (LabelMessage != null)
			LabelMessage.text = info != null ? info.Msg : string.Empty;
		RemainTime = LifeTime();
		gameObject.SetActive(true);
	}

	void Update()
	{
		RemainTime -= Time.deltaTime;
		if (RemainTime <= 0f)
			gameObject.SetActive(false);
	}

	static float LifeTime()
	{
		Table_DATA_CONFIG config = Singleton<VData>.Instance.GlobalConfig;
		if (config == null || config.speech_Bubble_Life_Time <= 0)
			return DefaultLifeTime;
		return config.speech_Bubble_Life_Time * 0.01f;
	}
}
