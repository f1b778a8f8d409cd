/*
 * Groups the IPP, LPR and raw port settings into one object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// PrintProtocol
    /// </summary>
    public class PrintProtocol
    {
        public IppInfo IppInfo { get; set; }
        public LprInfo LprInfo { get; set; }
        public RawPortInfoList RawPortInfoList { get; set; }
    }
}
