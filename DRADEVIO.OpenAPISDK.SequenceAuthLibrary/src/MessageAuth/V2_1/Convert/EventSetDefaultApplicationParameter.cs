/*
 * Converts the setDefaultApplication event of the 2.1 protocol. ToReqSdkIF maps the device request
 * onto ReqSetDefaultApplication. ToResMessage maps the application's ResSetDefaultApplication back
 * onto the device reply. Each method builds a table of matching dotted member names, creates an
 * empty output object and lets CopyValue.CopyTo fill it, with the flag set by which side the
 * output belongs to.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtSetDefaultApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    class EventSetDefaultApplicationParameter
    {
        /// <summary>
        /// The private constructor keeps the class static-only.
        /// </summary>
        private EventSetDefaultApplicationParameter() { }

        #region setDefaultApplication(Request)

        public static ReqSetDefaultApplication ToReqSdkIF(DevReqExtSetDefaultApplication input)
        {
            // Six rows, each pairing the device-side member with the SDK-side member of the same
            // name, for example Langcode with Langcode. The declared [6, 2] has to be kept equal
            // to the row count.
            string[,] ResParameterTable = new string[6, 2]{
            { "DevReqExtSetDefaultApplication.ApplicationRegistration", "ReqSetDefaultApplication.ApplicationRegistration" },
            { "DevReqExtSetDefaultApplication.DeviceInformation", "ReqSetDefaultApplication.DeviceInformation" },
            { "DevReqExtSetDefaultApplication.User", "ReqSetDefaultApplication.User" },
            { "DevReqExtSetDefaultApplication.DefaultApplicationInfo", "ReqSetDefaultApplication.DefaultApplicationInfo" },
            { "DevReqExtSetDefaultApplication.Track", "ReqSetDefaultApplication.Track" },
            { "DevReqExtSetDefaultApplication.Langcode", "ReqSetDefaultApplication.Langcode" }
            };

            ReqSetDefaultApplication Output = new ReqSetDefaultApplication();
            // false, as in every conversion in these files whose output is the SDK-side type.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }
        #endregion

        #region setDefaultApplication(Response)
        public static DevResExtSetDefaultApplication ToResMessage(ResSetDefaultApplication input)
        {
            // Result and Message are the only members paired for the reply to the device.
            string[,] ResParameterTable = new string[2, 2]{
            { "DevResExtSetDefaultApplication.Result", "ResSetDefaultApplication.Result" },
            { "DevResExtSetDefaultApplication.Message", "ResSetDefaultApplication.Message" }
            };

            DevResExtSetDefaultApplication Output = new DevResExtSetDefaultApplication();
            // true, because DevResExtSetDefaultApplication is the first-column, message-side type.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }

        #endregion
    }
}
