using UnityEngine;
using Xunit;

public class MiscTests
{
	// RandomGenerator, as the loading screen draws its picture 1 to 4: whole numbers include
	// both bounds, real numbers include the lower bound only.
	[Fact]
	public void RandomNumbersStayWithinTheirBounds()
	{
		bool sawLowest = false, sawHighest = false;
		for (int i = 0; i < 2000; i++)
		{
			int n = RandomGenerator.GetRandomNumber(1, 3);
			Assert.InRange(n, 1, 3);
			sawLowest |= n == 1;
			sawHighest |= n == 3;
			double d = RandomGenerator.GetRandomNumber(2.0, 4.0);
			Assert.True(d >= 2.0 && d < 4.0, d.ToString());
		}
		Assert.True(sawLowest && sawHighest);
	}

	// A unit's path finder (PathFindManager on the A* walker): the engine's frames move it
	// nowhere, the unit's own UpdatePathFind steps it toward the target, and a disabled finder of
	// a unit stays put.
	[Fact]
	public void PathFinderWalksOnlyWhenTheUnitUpdatesIt()
	{
		EngineLoop.ResetWorld();
		GameObject target = new GameObject("Target");
		target.transform.position = new Vector3(0f, 0f, 10f);
		GameObject walker = new GameObject("Walker");
		PathFindManager path = walker.AddComponent<PathFindManager>();
		path.SetTarget(target.transform);

		EngineLoop.RunFrames(3);
		Assert.Equal(0f, walker.transform.position.z);

		path.UpdatePathFind();
		Assert.Equal(path.speed * Time.deltaTime, walker.transform.position.z, 4);

		path.Init(walker.AddComponent<CharUnit>());
		path.enabled = false;
		float z = walker.transform.position.z;
		path.UpdatePathFind();
		Assert.Equal(z, walker.transform.position.z);
		Assert.Empty(EngineLoop.Exceptions);
	}
}
