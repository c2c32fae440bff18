using Xunit;

// The add-in keeps document-wide counters and settings in static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
