namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            
            CopyValue cValue = new CopyValue();
            // Four rows give a [4,2] array naming only the registration, device, session and user
            // members, with no member specific to this event.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.PrintSetting","ResGetApplicationConfiguration.PrintSetting"},
            };

            // The reply names Result and PrintSetting; PrintSetting is the only member beyond the
            // result that this converter passes back.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            
            CopyValue cValue = new CopyValue();
            // True, with DevResExtGetApplicationConfiguration, the output type, in the first
            // column of every row. The request method above passes false with its input type
            // first.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
