using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

[assembly: AssemblyTitle("ChkEnc")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("Telbezo")]
[assembly: AssemblyProduct("ChkEnc")]
[assembly: AssemblyCopyright("(c) Telbezo. All rights reserved.")]
[assembly: AssemblyTrademark("")]
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("ChkEnc.Tests")]

[assembly: AssemblyVersion("1.0.7619.20672")]
[assembly: AssemblyFileVersion("1.0.7619.20672")]
