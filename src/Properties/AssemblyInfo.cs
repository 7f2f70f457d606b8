using System.Runtime.CompilerServices;

// The InternalsVisibleTo item of the csproj is not written while GenerateAssemblyInfo is off.
[assembly: InternalsVisibleTo("Porteiro.Tests")]
