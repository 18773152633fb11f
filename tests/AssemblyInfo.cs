using Xunit;

// The parts share static settings, the Mono registry under HOME and one Xvfb display: run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
