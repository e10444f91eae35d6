using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("NorleRio")]
