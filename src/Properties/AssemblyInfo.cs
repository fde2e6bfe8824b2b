using System.Runtime.CompilerServices;

// The csproj's InternalsVisibleTo item is not generated while GenerateAssemblyInfo is off.
[assembly: InternalsVisibleTo( "RalraRex.Tests" )]
