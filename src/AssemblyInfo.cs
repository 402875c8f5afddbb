using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Live Price")]
[assembly: AssemblyProduct("Live Price")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("LivePrice.Tests")]
