using Xunit;

// The tests share the app folder's data (database, Config, Server store), so they run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]
