using System.Reflection;

[assembly: AssemblyVersion(vdVersionInfo.Constants.Standard)]
[assembly: AssemblyInformationalVersion(vdVersionInfo.Constants.Standard + vdVersionInfo.Constants.BetaDescription)]
