/*
 * Converts authentication messages between the device-side message types and the SDK interface
 * types by passing a table of paired member paths to CopyValue.CopyTo. Unlike the static
 * converters, it keeps both tables as instance fields that are filled once in the constructor. A
 * caller creates an instance and may reuse it for any number of conversions in either direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Each row pairs a path on the device request type (first column) with the path of the
        /// same-named member on the SDK request type (second column); a member added to either type
        /// needs its own row here.
        /// </summary>
        private string[,] ReqParameterTable;

        private string[,] ResParameterTable;

        public EventAuthenticateParameter()
        {
            ReqParameterTable = new string[,]
          {
              { "DevReqExtAuthenticate.Session",                 "ReqAuthenticate.Session" },
              { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
              { "DevReqExtAuthenticate.DeviceInformation",       "ReqAuthenticate.DeviceInformation" },
              { "DevReqExtAuthenticate.User",                    "ReqAuthenticate.User" },
              { "DevReqExtAuthenticate.Langcode",                "ReqAuthenticate.Langcode" },
              { "DevReqExtAuthenticate.CustomAuthValue",         "ReqAuthenticate.CustomAuthValue" },
              { "DevReqExtAuthenticate.CustomValue",             "ReqAuthenticate.CustomValue" },
              { "DevReqExtAuthenticate.AuthenticationDevice",    "ReqAuthenticate.AuthenticationDevice" },
              { "DevReqExtAuthenticate.FileName",                "ReqAuthenticate.FileName" },
              { "DevReqExtAuthenticate.theSignedForm",           "ReqAuthenticate.theSignedForm" },
          };

            // Same layout as the request table, with the device type first; the column order does
            // not change with the direction of conversion.
            ResParameterTable = new string[,]
          {
              { "DevResExtAuthenticate.Result",                  "ResAuthenticate.Result" },
              { "DevResExtAuthenticate.User",                    "ResAuthenticate.User" },
              { "DevResExtAuthenticate.Track",                   "ResAuthenticate.Track" },
              { "DevResExtAuthenticate.Message",                 "ResAuthenticate.Message" },
              { "DevResExtAuthenticate.UserInformation",                 "ResAuthenticate.UserInformation" }
          };
        }
        public ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            ReqAuthenticate retObj = new ReqAuthenticate();
            // False here, where the SDK object is the destination; the response direction below
            // passes true, while both tables keep the device-side path in the first column.
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, retObj);
            return retObj;
        }

        public DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            DevResExtAuthenticate retobj = new DevResExtAuthenticate();
            // A new CopyValue is created on every call; only the tables are reused between calls.
            new CopyValue().CopyTo(true, this.ResParameterTable, input, retobj);
            return retobj;
        }
    }
}
