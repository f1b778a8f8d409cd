using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    /// <summary>
    /// Reqest message and Response message are converted mutually to/from Reqest format and Response format
    /// of a process interface for the SetPrintLimitation event.
    /// </summary>
    internal class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// The constructor does nothing, because both conversions are static.
        /// </summary>
        public EventSetPrintLimitationParameter() { }

        /// <summary>
        /// Convert Reqest message to Request format of the SetPrintLimitation event.
        /// </summary>
        /// <param name="input"> Reqest message </param>
        /// <returns> Request format of the SetPrintLimitation event </returns>
        public static SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // Rows are source path then target path; a member left out of this table stays at its
            // default in the new request.
            String[,] CnvBuf = new String[,] 
			{ 
				{"DevReqExtSetPrintLimitation.ApplicationRegistration", 
				"ReqSetPrintLimitation.ApplicationRegistration"},

				{"DevReqExtSetPrintLimitation.DeviceInformation", 
				"ReqSetPrintLimitation.DeviceInformation"},

				{"DevReqExtSetPrintLimitation.Session", 
				"ReqSetPrintLimitation.Session"},

				{"DevReqExtSetPrintLimitation.User", 
				"ReqSetPrintLimitation.User"},
				
				{"DevReqExtSetPrintLimitation.PrintLimitation", 
				"ReqSetPrintLimitation.PrintLimitation"}
			};
            SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            // The flag is false for message-to-toolkit conversion; the response path below passes
            // true.
            new CopyValue().CopyTo(false, CnvBuf, input, output);

            return output;
        }
        /// <summary>
        /// Convert Response format of the SetPrintLimitation event to Response message.
        /// </summary>
        /// <param name="input"> Response format of the SetPrintLimitation event </param>
        /// <returns> Response message </returns>
        public static MessagePull3_6Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // Result is the only member copied into the response message.
            String[,] CnvBuf = new String[,]
			{
				{"DevResExtSetPrintLimitation.Result", 
				"ResSetPrintLimitation.Result"}
			};
            MessagePull3_6Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output = new MessagePull3_6Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            // The output is always a new instance, so the caller's response object is only read.
            new CopyValue().CopyTo(true, CnvBuf, input, output);

            return output;

        }
    }
}
