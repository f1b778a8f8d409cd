namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            
            CopyValue cValue = new CopyValue();
            // The four rows, a [4,2] array, name no Session member, unlike the job status report;
            // User and CloseInfo are passed alongside the registration and device members.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

    }
}
