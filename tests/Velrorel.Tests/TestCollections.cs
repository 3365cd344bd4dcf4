using Xunit;

// Many jobs read and write the one Settings.Default of the program: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
