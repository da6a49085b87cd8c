using System.Runtime.CompilerServices;

// The tests drive the program's internal models (login, settings) directly.
[assembly: InternalsVisibleTo("Enterprise.Tests")]
