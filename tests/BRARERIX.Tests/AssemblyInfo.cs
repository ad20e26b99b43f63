using Xunit;

// The in-memory data mappers keep their rows in static lists that are not thread-safe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
