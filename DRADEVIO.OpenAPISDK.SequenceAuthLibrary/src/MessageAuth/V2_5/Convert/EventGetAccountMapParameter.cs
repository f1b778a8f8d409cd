/*
 * Converts get-account-map traffic between the message and sequence libraries: an incoming device
 * request becomes the sequence-library request, and the sequence-library response becomes the
 * device response message. Each method fills a table of property-path pairs, creates an empty
 * output and lets CopyValue.CopyTo copy the listed members, passing false in the request direction
 * and true in the response direction.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetAccountMapNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    class EventGetAccountMapParameter
    {
        /// <summary>
        /// The private constructor means no instance can be created from outside; only the static
        /// methods are used.
        /// </summary>
        private EventGetAccountMapParameter() { }

        public static ReqGetAccountMap ToReqSdkIF(DevReqExtGetAccountMap input)
        {
            String[,] copyInfo = {
                { "DevReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" }
                , { "DevReqExtGetAccountMap.DeviceInformation", "ReqGetAccountMap.DeviceInformation" } 
                , { "DevReqExtGetAccountMap.User", "ReqGetAccountMap.User" } 
                , { "DevReqExtGetAccountMap.AccountMapType", "ReqGetAccountMap.AccountMapType" }
                , { "DevReqExtGetAccountMap.FaxMapRequest", "ReqGetAccountMap.FaxMapRequest" } 			};

            ReqGetAccountMap output = new ReqGetAccountMap();

            new CopyValue().CopyTo(false, copyInfo, input, output);

            return output;

        }

        public static DevResExtGetAccountMap ToResMessage(ResGetAccountMap input)
        {
            // In both tables the left column names the message-type path and the right column the
            // sequence-type path, even though this method reads from the right-hand type.
            String[,] copyInfo = {
                { "DevResExtGetAccountMap.Result", "ResGetAccountMap.Result" } 
                , { "DevResExtGetAccountMap.AccountMapType", "ResGetAccountMap.AccountMapType" } 
                , { "DevResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" } 
			};

            DevResExtGetAccountMap output = new DevResExtGetAccountMap();

            new CopyValue().CopyTo(true, copyInfo, input, output);

            return output;
        }
    }
}
