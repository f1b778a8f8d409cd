/*
 * Wraps a single FaultResult, exposed as Result.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// detail
    /// </summary>
    public class detail
    {
        public FaultResult Result { get; set; }
    }
}
