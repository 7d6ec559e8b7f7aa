using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Pools of GameObjects keyed by a type name, one GameObjectQueue each, on the pool's object.
/// After SetSingleton, queues added later make DontDestroyOnLoad instances.
/// </summary>
public class QueueSystem : MonoBehaviour
{
	Dictionary<string, GameObjectQueue> Queues = new Dictionary<string, GameObjectQueue>();
	bool IsSingleton = false;

	public void SetSingleton()
	{
		IsSingleton = true;
	}

	/// <summary>
	/// A key added twice keeps its first queue. primerAmount instances are made at once.
	/// </summary>
	public void AddGameQueue(QueueLinks link)
	{
		if (link == null || string.IsNullOrEmpty(link.prefabType) || Queues.ContainsKey(link.prefabType))
			return;

		GameObjectQueue queue = new GameObjectQueue(link.prefab, link.spawnLimit, IsSingleton);
		Queues.Add(link.prefabType, queue);

		if (link.prefab != null)
			queue.Prime(link.primerAmount);
	}

	public bool IsQueue(string prefabType)
	{
		return prefabType != null && Queues.ContainsKey(prefabType);
	}

	/// <summary>
	/// An object from the key's queue (reused or made), or null when there is no such queue or
	/// its limit is reached. An unknown key is the pool owner's "not created yet" answer, so it
	/// logs nothing.
	/// </summary>
	public GameObject Pop(string prefabType, bool isPrintError = true)
	{
		GameObjectQueue queue;
		if (prefabType == null || !Queues.TryGetValue(prefabType, out queue))
			return null;

		if (queue.objectPrefab == null)
		{
			if (isPrintError)
				Debug.LogError(string.Format("QueueSystem : no prefab for {0}", prefabType));
			return null;
		}

		return queue.Pop(isPrintError);
	}

	/// <summary>
	/// Queued objects go with the system; ones handed out stay alive.
	/// </summary>
	void OnDestroy()
	{
		foreach (GameObjectQueue queue in Queues.Values)
		{
			queue.Destroy();
		}
		Queues.Clear();
	}
}
