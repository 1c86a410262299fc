using Xunit;

// The program keeps one database connection and its settings in static members, and its files
// in one folder: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
