using Xunit;

// The game keeps its state in statics (caches, the frame loop, StaticData), as the engine's scripts do: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
