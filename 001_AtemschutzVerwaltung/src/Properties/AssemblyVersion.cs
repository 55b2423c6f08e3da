using System.Reflection;

// The program's version, which every part carries.
[assembly: AssemblyVersion("4.0.*")]
