//
// VDraw Library Version info
//
// Created with VersionInfoCodeGen v1.0.0.0
//

using System;

namespace vdVersionInfo
{
	/// <summary>
	///   Defines version constants
	/// </summary>
	internal static class Constants
	{
        /// <summary>
		///   Beta release description
		///   "" for release version
        ///   " Beta x" Beta version
		/// </summary>
        internal const string BetaDescription = " Beta 3";

        /// <summary>
        ///   Build number increments every build.
		///   Resets when VERSION changes.
		/// </summary>
		internal const string build = "6019";

		/// <summary>
		///   Revision number increments at official build releases only.
		///   Releases are defined as builds distributed to a select set of people.
        ///   Resets when BUILD changes
		/// </summary>
		internal const string revision = "0";

        /// <summary>
        /// Standard version
        /// </summary>
        internal const string Standard = "6.1.6019.0";

		/// <summary>
        /// Converter Version
        /// </summary>
        internal const string Converter = "3.0.6019.0";
    };
}
