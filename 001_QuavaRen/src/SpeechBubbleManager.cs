using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Speech bubbles over units (NGUI, under the panel this manager sits in). Each bubble type has
/// its own pool; a bubble shows its text, fades and is released back (ReleaseObject), and while
/// shown it follows its unit's screen position.
/// </summary>
public partial class SpeechBubbleManager : MonoSingletonWithCreate<SpeechBubbleManager>
{
	const string PREFAB_FOLDER = "/Common/SpeechBubble/";
	const int POOL_LIMIT = 20;

	class Bubble
	{
		public GameObject Root;
		public Transform Target;
		public Vector3 Offset;
	}

	GameObjectPool BubblePool = null;
	List<Bubble> Bubbles = new List<Bubble>();

	GameObjectPool Pool
	{
		get
		{
			if (BubblePool == null)
			{
				BubblePool = gameObject.GetComponent<GameObjectPool>();
				if (BubblePool == null)
					BubblePool = gameObject.AddComponent<GameObjectPool>();
			}
			return BubblePool;
		}
	}

	/// <summary>
	/// The bubble prefabs: /Common/SpeechBubble/NormalSpeechBubble and ShoutSpeechBubble.
	/// </summary>
	static string PrefabName(eBUBBLE_TYPE type)
	{
		return type == eBUBBLE_TYPE.SHOUT ? "ShoutSpeechBubble" : "NormalSpeechBubble";
	}

	/// <summary>
	/// Shows text in a bubble of that type above owner (moved by offset) and returns the bubble;
	/// null when it can't be made.
	/// </summary>
	public GameObject CreateSpeechBubble(eBUBBLE_TYPE type, string text, Vector3 offset, Component owner)
	{
		string key = PrefabName(type);
		if (!Pool.IsPool(key))
		{
			GameObject prefab = ResManager.Load<GameObject>("UI", PREFAB_FOLDER + key + ".prefab");
			if (prefab == null)
				return null;
			Pool.CreatePool(prefab, key, 0, POOL_LIMIT);
		}

		GameObject root = Pool.GetObject(key, false);
		if (root == null)
			return null;

		Bubbles.Add(new Bubble { Root = root, Target = owner != null ? owner.transform : null, Offset = offset });
		Follow(Bubbles[Bubbles.Count - 1]);

		BaseSpeechBubbleType bubbleType = root.GetComponentInChildren<BaseSpeechBubbleType>(true);
		if (bubbleType != null)
			bubbleType.Set(text);
		return root;
	}

	/// <summary>
	/// Puts a bubble back into its pool (hidden).
	/// </summary>
	public void ReleaseObject(GameObject root)
	{
		if (root == null)
			return;

		Bubbles.RemoveAll(b => b.Root == root);
		QueueBehaviour queue = root.GetComponent<QueueBehaviour>();
		if (queue != null)
			queue.Release();
		else
			root.SetActive(false);
	}

	void LateUpdate()
	{
		for (int i = Bubbles.Count - 1; i >= 0; --i)
		{
			Bubble bubble = Bubbles[i];
			if (bubble.Root == null || !bubble.Root.activeSelf)
			{
				Bubbles.RemoveAt(i);
				continue;
			}
			if (bubble.Target == null)
			{
				ReleaseObject(bubble.Root);
				continue;
			}
			Follow(bubble);
		}
	}

	/// <summary>
	/// The bubble sits where its unit (plus offset) shows on screen, in the panel's pixels from
	/// the screen's centre.
	/// </summary>
	void Follow(Bubble bubble)
	{
		if (bubble.Target == null || Camera.main == null)
			return;

		Vector3 screen = Camera.main.WorldToScreenPoint(bubble.Target.position + bubble.Offset);
		bubble.Root.transform.localPosition = new Vector3(screen.x - Screen.width * 0.5f, screen.y - Screen.height * 0.5f, 0f);
	}
}
