using System.Reflection;

[assembly: AssemblyTitle("ΘPalette")]
[assembly: AssemblyProduct("ΘPalette")]
[assembly: AssemblyVersion("1.0.0.0")]
