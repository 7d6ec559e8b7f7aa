using System.Collections.Generic;

/// <summary>
/// A map that holds at most Capacity entries. Reading (TryGetValue) or writing (Set) an entry makes
/// it the most recently used; Set on a full cache first drops the least recently used entry.
/// ResManager keeps its loaded assets here. Calls are locked, so loading threads may share it.
/// </summary>
public class LeastRecentlyUsedCache<K, V>
{
	private readonly int Capacity;
	// Most recently used first.
	private readonly LinkedList<KeyValuePair<K, V>> UseOrder = new LinkedList<KeyValuePair<K, V>>();
	private readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> Nodes = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>>();

	public LeastRecentlyUsedCache(int capacity)
	{
		Capacity = capacity < 1 ? 1 : capacity;
	}

	public bool TryGetValue(K key, out V value)
	{
		lock (Nodes)
		{
			LinkedListNode<KeyValuePair<K, V>> node;
			if (key != null && Nodes.TryGetValue(key, out node))
			{
				UseOrder.Remove(node);
				UseOrder.AddFirst(node);
				value = node.Value.Value;
				return true;
			}
			value = default(V);
			return false;
		}
	}

	public void Set(K key, V value)
	{
		if (key == null)
			return;

		lock (Nodes)
		{
			LinkedListNode<KeyValuePair<K, V>> node;
			if (Nodes.TryGetValue(key, out node))
			{
				UseOrder.Remove(node);
				Nodes.Remove(key);
			}
			else if (Nodes.Count >= Capacity)
			{
				LinkedListNode<KeyValuePair<K, V>> oldest = UseOrder.Last;
				UseOrder.RemoveLast();
				Nodes.Remove(oldest.Value.Key);
			}

			Nodes.Add(key, UseOrder.AddFirst(new KeyValuePair<K, V>(key, value)));
		}
	}
}
