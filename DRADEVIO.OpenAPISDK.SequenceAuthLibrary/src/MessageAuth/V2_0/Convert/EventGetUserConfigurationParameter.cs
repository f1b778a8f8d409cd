/*
 * Converts user-configuration messages between the MessageAuth 2.0 message types and the SDK
 * interface types. Each method builds a table of source and destination member paths and hands it
 * to CopyValue.CopyTo along with a new output object. The request direction passes false as the
 * first argument and the response direction passes true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    class EventGetUserConfigurationParameter
    {
        /// <summary>
        /// The private constructor means the class is used only through its static methods.
        /// </summary>
        private EventGetUserConfigurationParameter()
        {
        }

        public static ReqGetUserConfiguration ToReqSdkIF(DevReqExtGetUserConfiguration input)
        {
            // Each row pairs a source member path with a destination member path; only these four
            // members are copied.
            string[,] list = new string[4, 2]{   
                { "DevReqExtGetUserConfiguration.ApplicationRegistration" , "ReqGetUserConfiguration.ApplicationRegistration" },
                { "DevReqExtGetUserConfiguration.DeviceInformation" , "ReqGetUserConfiguration.DeviceInformation" },
                { "DevReqExtGetUserConfiguration.User" , "ReqGetUserConfiguration.User" },
                { "DevReqExtGetUserConfiguration.Track" , "ReqGetUserConfiguration.Track" }
        };

            ReqGetUserConfiguration output = new ReqGetUserConfiguration();
            CopyValue _value = new CopyValue();
            // Copies the listed members from input into output; this call passes false as the
            // first argument.
            _value.CopyTo(false, list, input, output);

            return output;
        }

        public static DevResExtGetUserConfiguration ToResMessage(ResGetUserConfiguration input)
        {
            
            // Three members are mapped back for the reply. Any other member of the interface
            // object is not copied by this table.
            string[,] list = new string[3, 2]{ 
                { "DevResExtGetUserConfiguration.Result" , "ResGetUserConfiguration.Result" },
                {"DevResExtGetUserConfiguration.DefaultApplicationInfo" , "ResGetUserConfiguration.DefaultApplicationInfo"},
                {"DevResExtGetUserConfiguration.MyPanelInfo" , "ResGetUserConfiguration.MyPanelInfo"}
            };

            DevResExtGetUserConfiguration output = new DevResExtGetUserConfiguration();
            CopyValue _value = new CopyValue();
            // This call passes true as the first argument.
            _value.CopyTo(true, list, input, output);

            return output;
        }
    }
}
