/*
 * Checks that both assemblies report the same assembly version and an informational version made
 * of vdVersionInfo's Standard constant followed by BetaDescription.
 */
using System;
using System.Reflection;
using Xunit;

namespace BackEnd.Tests
{
    public class VersionTests
    {
        /// <summary>OpenVDF and vdVersionInfo both carry the version constants of vdVersionInfo.</summary>
        [Fact]
        public void BothAssembliesCarryTheStandardVersion()
        {
            // Assembly.Load by name needs vdVersionInfo to be resolvable from the test's output
            // folder.
            foreach (Assembly assembly in new[] { typeof(OpenVDF.ObjectCode).Assembly, Assembly.Load("vdVersionInfo") })
            {
                Assert.Equal(new Version(6, 1, 6019, 0), assembly.GetName().Version);
                Assert.Equal("6.1.6019.0 Beta 3", assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
            }
        }
    }
}
