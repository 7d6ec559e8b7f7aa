using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class PoolTests
{
	// A game pool (GameObjectPool over its QueueSystem and GameObjectQueue): the primed copy
	// is handed out first, more are made up to the spawn limit, then none; released copies are
	// hidden and come back, oldest released first, shown again and under the pool's object.
	[Fact]
	public void PoolHandsOutUpToItsLimitAndReusesReleasedCopiesInOrder()
	{
		EngineLoop.ResetWorld();
		GameObject prefab = new GameObject("Box");
		GameObject owner = new GameObject("Pool");
		GameObjectPool pool = owner.AddComponent<GameObjectPool>();

		pool.CreatePool(prefab, "Box", 1, 2);
		Assert.True(pool.IsPool("Box"));
		GameObject first = pool.GetObject("Box");
		GameObject second = pool.GetObject("Box");
		Assert.NotNull(first);
		Assert.NotNull(second);
		Assert.NotSame(first, second);
		Assert.Same(owner.transform, first.transform.parent);
		Assert.Null(pool.GetObject("Box", false));

		pool.ReleaseObject(first.GetComponent<QueueBehaviour>());
		pool.ReleaseObject(second.GetComponent<QueueBehaviour>());
		Assert.False(first.activeSelf);
		Assert.Same(first, pool.GetObject("Box"));
		Assert.True(first.activeSelf);
		Assert.Same(second, pool.GetObject("Box"));
		Assert.Null(pool.GetObject("Box", false));
		Assert.Empty(EngineLoop.Exceptions);
	}

	// The battle's hit-shape pools (BattlePoolManager): on waking it asks the loader for the
	// four collider markers (views built here) and pools each by name once loaded, none made ahead
	// and at most 50 out at once.
	[Fact]
	public void BattlePoolLoadsTheFourColliderPoolsOfFiftyEach()
	{
		string[] names = { "BoxBlue", "BoxRed", "CylinderBlue", "CylinderRed" };
		string root = Path.Combine(Path.GetTempPath(), "wtests-" + Guid.NewGuid());
		Directory.CreateDirectory(Path.Combine(root, "Collider"));
		File.Copy(Path.Combine(Resources.HostRootFolder, "ResPath.json"), Path.Combine(root, "ResPath.json"));
		foreach (string name in names)
			File.WriteAllText(Path.Combine(root, "Collider", name + ".prefab.json"), "{ \"name\": \"" + name + "\", \"children\": [ { \"name\": \"Shape\" } ] }");
		try
		{
			EngineLoop.ResetWorld();
			Resources.HostRootFolder = root;
			BattlePoolManager pools = new GameObject("BattlePoolManager").AddComponent<BattlePoolManager>();
			EngineLoop.RunFrames(10);

			foreach (string name in names)
				Assert.Equal(name + "(Clone)", pools.GetObject(name).name);
			for (int i = 1; i < 50; i++)
				Assert.NotNull(pools.GetObject("BoxBlue"));
			Assert.Null(pools.GetObject("BoxBlue"));
			Assert.Empty(EngineLoop.Exceptions);
		}
		finally
		{
			Resources.HostRootFolder = null;
			Directory.Delete(root, true);
		}
	}

	// The thread-safe pool (TheradSafeObjectPool, PoolingObject's store): a put item is handed out again before a
	// new one is built, first in first out; a pool without a builder is refused.
	[Fact]
	public void ThreadSafePoolReusesPutItemsBeforeBuildingNewOnes()
	{
		int built = 0;
		TheradSafeObjectPool<List<int>> pool = new TheradSafeObjectPool<List<int>>(() => { built++; return new List<int>(); });
		List<int> a = pool.GetObject();
		List<int> b = pool.GetObject();
		Assert.NotSame(a, b);

		pool.PutObject(a);
		pool.PutObject(b);
		Assert.Same(a, pool.GetObject());
		Assert.Same(b, pool.GetObject());
		Assert.Equal(2, built);
		Assert.NotSame(a, pool.GetObject());
		Assert.Equal(3, built);

		Assert.Throws<ArgumentNullException>(() => new TheradSafeObjectPool<List<int>>(null));
	}
}
