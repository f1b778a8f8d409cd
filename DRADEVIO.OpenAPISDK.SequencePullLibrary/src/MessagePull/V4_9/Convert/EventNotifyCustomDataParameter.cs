/*
 * Converts the notify-custom-data exchange between MessagePull 4.9 and SequencePull types.
 * ToReqSdkIF copies the identity members and CustomValue from a DevReqExtNotifyCustomData into a
 * ReqNotifyCustomData. ToResMessage copies only Result from a ResNotifyCustomData into a
 * DevResExtNotifyCustomData. Each method builds its own name table and CopyValue, so the two calls
 * do not depend on each other.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventNotifyCustomDataParameter
	{
		public EventNotifyCustomDataParameter()
		{
		}

		#region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static ReqNotifyCustomData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // Five rows. CustomValue is also listed in the authenticate request table under the
            // same member name.
            String[,] key =
               {
                 {"DevReqExtNotifyCustomData.ApplicationRegistration"    , "ReqNotifyCustomData.ApplicationRegistration" }
               , {"DevReqExtNotifyCustomData.DeviceInformation"           , "ReqNotifyCustomData.DeviceInformation" }
               , {"DevReqExtNotifyCustomData.Session"                      , "ReqNotifyCustomData.Session" }
               , {"DevReqExtNotifyCustomData.User"                          , "ReqNotifyCustomData.User" }
               , {"DevReqExtNotifyCustomData.CustomValue"                      , "ReqNotifyCustomData.CustomValue" }
               };
            ReqNotifyCustomData output = new ReqNotifyCustomData();

            CopyValue cv = new CopyValue();
            // false is passed for the message-to-SequencePull direction, as in every request
            // converter here.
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
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(ResNotifyCustomData input)
        {
            // Result is the only row in the reply table.
            String[,] key =
               { {"DevResExtNotifyCustomData.Result" , "ResNotifyCustomData.Result" }
               };
            // The message type is written with its full namespace because only the SequencePull
            // namespaces are imported.
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

            CopyValue cv = new CopyValue();
            // true is passed for the reply direction, filling the column 0 type
            // DevResExtNotifyCustomData.
            cv.CopyTo(true, key, input, output);

            return output;
        }
		#endregion
	}
}
