/*
 * Converts the connect exchange between MessagePull 4.9 and SequencePull types. ToReqSdkIF copies
 * three members of a DevReqExtConnect into a new ReqConnect. ToResMessage copies Result and
 * Session from a ResConnect into a new DevResExtConnect. Both methods go through the same
 * CopyValue.CopyTo call with a name table and keep no state between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventConnectParameter
	{
		public EventConnectParameter()
		{
		}

		#region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Has no Session or User row, unlike most request tables in these converters. Session
            // appears only in the reply table below.
            String[,] key =
               {
                 {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" }
               , {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" }
               , {"DevReqExtConnect.Langcode" , "ReqConnect.Langcode" }
               };

            // The request type is written with its full namespace because only ResConnectNS is
            // imported.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, key, input, output);

            return output;
        }
		#endregion

		#region FROM
        //-----------------------------------------------------
        //
        //  Convert "SequensePull I/F
        //
        //-----------------------------------------------------
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(ResConnect input)
        {
            // Session is paired from ResConnect.Session into DevResExtConnect.Session, keeping the
            // message type in column 0 as every table here does.
            String[,] key =
               { {"DevResExtConnect.Result" , "ResConnect.Result" }
               , {"DevResExtConnect.Session" , "ResConnect.Session" }
               };
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtConnectNS.DevResExtConnect();

            CopyValue cv = new CopyValue();
            // true, as in every ToResMessage, whose target is the type named in column 0.
            cv.CopyTo(true, key, input, output);

            return output;
        }
		#endregion
	}
}
