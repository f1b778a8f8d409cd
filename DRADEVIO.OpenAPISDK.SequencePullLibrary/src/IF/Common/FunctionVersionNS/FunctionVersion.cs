/*
 * Records an application type together with its Major, Minor and Special version parts, all as
 * strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// FunctionVersion
    /// </summary>
    public class FunctionVersion
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }

        /// <summary>
        /// Makes a shallow copy; all members are immutable strings, so the clone shares no state
        /// that can change.
        /// </summary>
        public FunctionVersion Clone()
        {
            return (FunctionVersion)MemberwiseClone();
        }
    }
}
