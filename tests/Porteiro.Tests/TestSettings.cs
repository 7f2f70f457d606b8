// The tests share one database and the forms share static state (the logged operator): run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
