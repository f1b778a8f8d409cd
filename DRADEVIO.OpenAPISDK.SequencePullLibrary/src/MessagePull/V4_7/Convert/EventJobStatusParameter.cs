namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventJobStatusParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>

        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User","RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();
            
            CopyValue cValue = new CopyValue();
            // The flag and column order are the same as in the request converters: false, with the
            // input type DevRptExtJobStatus in column 0 of the [5,2] table.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

    }
}
