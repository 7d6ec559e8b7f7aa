using UnityEngine;

/// <summary>
/// A chat message over a character's head in town: shown on the UI above the unit, kept there as
/// it moves, and given back to ChatManager's pool after the speech bubble life time. The newest
/// bubble is drawn over the older ones (SetBubbleDepth).
/// </summary>
public class ChatMsgBubble : MonoBehaviour
{
	private const float DefaultLifeTime = 3f;
	private const int DepthStep = 10;

	public UILabel		LabelMessage;
	public float		HeadHeight = 2.2f;		// world units above the unit's position

	[System.NonSerialized] public long	HeroIdx;
	[System.NonSerialized] public float	InitTime;

	[System.NonSerialized] CharUnit		Unit;
	[System.NonSerialized] float		RemainTime;
	[System.NonSerialized] UIWidget[]	Widgets;
	[System.NonSerialized] int[]		BaseDepths;

	public void Init(ChatManager.ChatMsgInfo info, CharUnit unit)
	{
		HeroIdx = info != null && info.Hero != null ? info.Hero.m_heroIndex : 0;
		InitTime = Time.realtimeSinceStartup;
		Unit = unit;
		RemainTime = LifeTime();

		if (LabelMessage != null)
			LabelMessage.text = info != null ? info.Msg : string.Empty;

		gameObject.SetActive(true);
		FollowUnit();
	}

	/// <summary>
	/// depth 0 is the newest bubble, drawn on top; each older one goes one step further back.
	/// </summary>
	public void SetBubbleDepth(int depth)
	{
		if (Widgets == null)
		{
			Widgets = GetComponentsInChildren<UIWidget>(true);
			BaseDepths = new int[Widgets.Length];
			for (int i = 0; i < Widgets.Length; ++i)
				BaseDepths[i] = Widgets[i].depth;
		}
		for (int i = 0; i < Widgets.Length; ++i)
			Widgets[i].depth = BaseDepths[i] - depth * DepthStep;
	}

	void LateUpdate()
	{
		RemainTime -= Time.deltaTime;
		if (RemainTime <= 0f || Unit == null)
		{
			Release();
			return;
		}
		FollowUnit();
	}

	/// <summary>
	/// Puts the bubble where the unit's head shows on screen, in the UI's space.
	/// </summary>
	void FollowUnit()
	{
		if (Unit == null || transform.parent == null)
			return;
		Camera worldCam = Camera.main;
		Camera uiCam = NGUITools.FindCameraForLayer(gameObject.layer);
		if (worldCam == null || uiCam == null)
			return;
		Vector3 local = NGUIMath.WorldToLocalPoint(Unit.transform.position + Vector3.up * HeadHeight, worldCam, uiCam, transform.parent);
		local.z = 0f;
		transform.localPosition = local;
	}

	void Release()
	{
		Unit = null;
		if (MonoSingletonWithCreateDontDestory<ChatManager>.IsValid())
			MonoSingletonWithCreateDontDestory<ChatManager>.Instance.ReleaseBubbleObject(this);
		else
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
