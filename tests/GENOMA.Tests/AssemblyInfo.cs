// Mono's WinForms and libgdiplus are not thread-safe: the tests run one collection at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
