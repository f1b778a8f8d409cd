/*
 * Converts the counter-ticket exchange for the browser message library. ToReqSdkIF builds an SDK
 * request from a device request, and ToResMessage builds a device response from the SDK response.
 * Each call creates its own table, a new destination object and a new CopyValue, so calls keep no
 * state between them.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    class EventGetCounterTicketParameter
    {
        private EventGetCounterTicketParameter() { }


        /**
        * レスポンスパラメータ→イベントレスポンスパラメータ
        * 
        * @param input レスポンスパラメータ
        * @return イベントレスポンスパラメータ
        */
        public static DevResExtGetCounterTicket ToResMessage(ResGetCounterTicket input)
        {
            // The device-side path comes first in each row; Result, User and CounterTicket are
            // carried into the device response.
            string[,] ParameterTable = new string[,]
            {
            {"DevResExtGetCounterTicket.Result",            "ResGetCounterTicket.Result"},
            {"DevResExtGetCounterTicket.User",              "ResGetCounterTicket.User"},
            {"DevResExtGetCounterTicket.CounterTicket",     "ResGetCounterTicket.CounterTicket"},
            };

            DevResExtGetCounterTicket retobj = new DevResExtGetCounterTicket();
            // True because the SDK response is the source; ToReqSdkIF below passes false.
            new CopyValue().CopyTo(true, ParameterTable, input, retobj);
            return retobj;
        }


        /**
         * イベントリクエストパラメータ→リクエストパラメータ
         * 
         * @param input イベントリクエストパラメータ
         * @return リクエストパラメータ
         */
        public static ReqGetCounterTicket ToReqSdkIF(DevReqExtGetCounterTicket input)
        {
            // Rows pair each device request path with the SDK request path of the same member
            // name, for example DevReqExtGetCounterTicket.User with ReqGetCounterTicket.User.
            string[,] ParameterTable = new string[,]
            {
            {"DevReqExtGetCounterTicket.ApplicationRegistration",   "ReqGetCounterTicket.ApplicationRegistration"},
            {"DevReqExtGetCounterTicket.DeviceInformation",         "ReqGetCounterTicket.DeviceInformation"},
            {"DevReqExtGetCounterTicket.User",                      "ReqGetCounterTicket.User"},
            {"DevReqExtGetCounterTicket.ReqestCounterInfo",         "ReqGetCounterTicket.ReqestCounterInfo"},
            {"DevReqExtGetCounterTicket.RequestAccountInfo",        "ReqGetCounterTicket.RequestAccountInfo"},
            };
            ReqGetCounterTicket retObj = new ReqGetCounterTicket();
            // The returned object is the new instance created above, not the input.
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }
    }
}
