using Xunit;

// The tests share one engine world (the stand-in's scene, time and singletons), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
