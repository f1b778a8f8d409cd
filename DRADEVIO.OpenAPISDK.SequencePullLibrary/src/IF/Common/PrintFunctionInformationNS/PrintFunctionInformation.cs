/*
 * Combines the interpreter list and the protocol settings of the print function.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// PrintFunctionInformation
    /// </summary>
    public class PrintFunctionInformation
    {
        public InterpreterInfoList InterpreterInfoList { get; set; }
        public PrintProtocol PrintProtocol { get; set; }

        /// <summary>
        /// Makes a shallow copy; both nested objects are shared with the original.
        /// </summary>
        public PrintFunctionInformation Clone()
        {
            return (PrintFunctionInformation)MemberwiseClone();
        }
    }
}
