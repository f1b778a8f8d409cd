namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventDeleteObjectParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventDeleteObjectParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtDeleteObject.ApplicationRegistration","ReqDeleteObject.ApplicationRegistration"},
                {"DevReqExtDeleteObject.DeviceInformation","ReqDeleteObject.DeviceInformation"},
                {"DevReqExtDeleteObject.Session","ReqDeleteObject.Session"},
                {"DevReqExtDeleteObject.User","ReqDeleteObject.User"},
                {"DevReqExtDeleteObject.DirectoryNode","ReqDeleteObject.DirectoryNode"},
                {"DevReqExtDeleteObject.PrintObjectSetting","ReqDeleteObject.PrintObjectSetting"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject();
            
            CopyValue cValue = new CopyValue();
            // The six request rows, a [6,2] array, add DirectoryNode and PrintObjectSetting to the
            // registration, device, session and user members that several other request tables
            // also carry.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS.ResDeleteObject input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevResExtDeleteObject.Result","ResDeleteObject.Result"},
            };

            // The response table has a single row, so its array is [1,2]; Result is the only
            // member named for the reply message.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
            
            CopyValue cValue = new CopyValue();
            // True, matching the output-type-first order of the table above; any new row must keep
            // DevResExtDeleteObject in the first column.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
