using System.Runtime.CompilerServices;

// The tests run the commands' steps after their windows (which need WPF) through internal methods.
[assembly: InternalsVisibleTo("JoistPlacement.Tests")]
