/*
 * Version strings joining a major.minor prefix with the shared build and revision, giving
 * 6.1.6019.0 and 3.0.6019.0.
 */
namespace vdVersionInfo
{
    internal static class Constants
    {
        internal const string BetaDescription = " Beta 3";

        internal const string Standard = "6.1" + "." + build + "." + revision;

        internal const string Converter = "3.0" + "." + build + "." + revision;

        internal const string build = "6019";

        internal const string revision = "0";
    }
}
