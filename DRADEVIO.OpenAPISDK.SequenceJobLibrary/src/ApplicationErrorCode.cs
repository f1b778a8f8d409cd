/*
 * Holds an error-information code as a string constant; the private constructor blocks
 * instantiation.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// ApplicationErrorCode
    /// </summary>
    internal class ApplicationErrorCode
    {
        /// <summary>ERRORINFO</summary>
        public const String ERRORINFO_CODE = "1";

        private ApplicationErrorCode()
        {
        }
    }
}
