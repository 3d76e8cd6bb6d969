using System.Runtime.CompilerServices;

// The tests use ClsQuran and the other internal classes.
[assembly: InternalsVisibleTo("proQuran.Tests")]
