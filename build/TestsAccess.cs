// The tests (tests/PostLine.Tests) reach the program's internal members.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("PostLine.Tests")]
