/*
 * Maps the set-default-application exchange between the MessageAuth2_5Library device message types
 * and the SDK interface types. ToReqSdkIF turns an incoming device request into an SDK request,
 * and ToResMessage turns the SDK response back into a device response. Both build a fresh table on
 * each call and leave the copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtSetDefaultApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    class EventSetDefaultApplicationParameter
    {
        private EventSetDefaultApplicationParameter() { }

        public static ReqSetDefaultApplication ToReqSdkIF(DevReqExtSetDefaultApplication input)
        {
            // Six members reach the SDK request, including DefaultApplicationInfo and Langcode; a
            // member added to the device request needs a row here to be part of the copy mapping.
            string[,] ParameterTable = new string[,]
            {
            {"DevReqExtSetDefaultApplication.ApplicationRegistration",      "ReqSetDefaultApplication.ApplicationRegistration"},
            {"DevReqExtSetDefaultApplication.DeviceInformation",            "ReqSetDefaultApplication.DeviceInformation"},
            {"DevReqExtSetDefaultApplication.User",                         "ReqSetDefaultApplication.User"},
            {"DevReqExtSetDefaultApplication.DefaultApplicationInfo",       "ReqSetDefaultApplication.DefaultApplicationInfo"},
            {"DevReqExtSetDefaultApplication.Track",                        "ReqSetDefaultApplication.Track"},
            {"DevReqExtSetDefaultApplication.Langcode",                     "ReqSetDefaultApplication.Langcode"},
            };
            ReqSetDefaultApplication retObj = new ReqSetDefaultApplication();
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }


        public static DevResExtSetDefaultApplication ToResMessage(ResSetDefaultApplication input)
        {
            // Only Result and Message are mapped back to the device response.
            string[,] ParameterTable = new string[,]
            {
            {"DevResExtSetDefaultApplication.Result",               "ResSetDefaultApplication.Result"},
            {"DevResExtSetDefaultApplication.Message",              "ResSetDefaultApplication.Message"},
            };

            DevResExtSetDefaultApplication retobj = new DevResExtSetDefaultApplication();
            // True here, where the SDK object is the source; the request conversion above passes
            // false with the same column layout.
            new CopyValue().CopyTo(true, ParameterTable, input, retobj);
            return retobj;
        }
    }
}
