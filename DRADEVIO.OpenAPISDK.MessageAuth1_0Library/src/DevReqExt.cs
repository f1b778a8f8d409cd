using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library
{
    // SDK§‚ø
    public class DevExtConfirmConnectEventArgs: System.EventArgs
    {
        // § Ž
        public string                IPAddress;

        // FormatDevReqExtConfirmConnect
        public DevReqExtConfirmConnect        Request;

        // FormatDevResExtConfirmConnect
        public DevResExtConfirmConnect        Response;
    }
    

    // SDK§‘ø
    public class DevExtGetFunctionLimitationEventArgs: System.EventArgs
    {
        // § Ž
        public string                IPAddress;

        // FormatDevReqExtGetFunctionLimitation
        public DevReqExtGetFunctionLimitation        Request;

        // FormatDevResExtGetFunctionLimitation
        public DevResExtGetFunctionLimitation        Response;
    }
    

    // SDK§‘ø
    public class DevExtGetCounterTicketEventArgs: System.EventArgs
    {
        // § Ž
        public string                IPAddress;

        // FormatDevReqExtGetCounterTicket
        public DevReqExtGetCounterTicket        Request;

        // FormatDevResExtGetCounterTicket
        public DevResExtGetCounterTicket        Response;
    }
    

    // SDK§‘ø
    public class DevExtReturnCounterTicketEventArgs: System.EventArgs
    {
        // § Ž
        public string                IPAddress;

        // FormatDevReqExtReturnCounterTicket
        public DevReqExtReturnCounterTicket        Request;

        // FormatDevResExtReturnCounterTicket
        public DevResExtReturnCounterTicket        Response;
    }
    

    // SDK§‘ø
    public class DevExtNotifyCounterEventArgs: System.EventArgs
    {
        // § Ž
        public string                IPAddress;

        // FormatDevReqExtNotifyCounter
        public DevReqExtNotifyCounter        Request;

        // FormatDevResExtNotifyCounter
        public DevResExtNotifyCounter        Response;
    }
    
}
