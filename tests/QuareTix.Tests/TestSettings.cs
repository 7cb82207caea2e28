using Xunit;

// Windows Forms under Mono runs all windows of a process on one driver: test classes that open
// forms (the simulation progress window, the Infragistics stand-in pages) must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
