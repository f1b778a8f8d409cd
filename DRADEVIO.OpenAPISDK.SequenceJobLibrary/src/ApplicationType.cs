/*
 * Holds the job-management application type as a string constant; the private constructor blocks
 * instantiation.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// ApplicationType
    /// </summary>
    internal class ApplicationType
    {
        /// <summary>JOBMANAGEMENT</summary>
        public const String JOBMANAGEMENT = "4";

        private ApplicationType()
        {
        }
    }
}
