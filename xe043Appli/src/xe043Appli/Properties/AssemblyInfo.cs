using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("xe043Appli")]
[assembly: AssemblyProduct("xe043Appli")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("xe043Appli.Tests")]
