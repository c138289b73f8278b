using Xunit;

// Mono's WinForms and System.Drawing are not safe to use from two threads at once: the tests that open
// forms, draw grids or lay out reports run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
