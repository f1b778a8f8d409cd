/*
 * Converts the get-control-data exchange between MessagePull 4.9 and SequencePull types.
 * ToReqSdkIF copies six request members, including ObtainCondition and Langcode, from a
 * DevReqExtGetControlData into a ReqGetControlData. ToResMessage copies Result and SelectionData
 * from a ResGetControlData into a DevResExtGetControlData. Both methods are static, so nothing is
 * shared between calls apart from the types they fill.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventGetControlDataParameter
	{
		public EventGetControlDataParameter()
		{
		}

		#region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Six rows. ObtainCondition is shared with the GetData request table, and Langcode
            // appears here as in the GetData and GetScreen requests.
            String[,] key =
               {
                 {"DevReqExtGetControlData.ApplicationRegistration"    , "ReqGetControlData.ApplicationRegistration" }
               , {"DevReqExtGetControlData.DeviceInformation"                 , "ReqGetControlData.DeviceInformation" }
               , {"DevReqExtGetControlData.Session"                        , "ReqGetControlData.Session" }
               , {"DevReqExtGetControlData.User"                            , "ReqGetControlData.User" }
               , {"DevReqExtGetControlData.ObtainCondition"                 , "ReqGetControlData.ObtainCondition" }
               , {"DevReqExtGetControlData.Langcode"                 , "ReqGetControlData.Langcode" }
               };
            ReqGetControlData output = new ReqGetControlData();

            CopyValue cv = new CopyValue();
            // false is passed for the message-to-SequencePull direction, as in every ToReqSdkIF.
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
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // The reply carries Result and SelectionData, with the message type in column 0 as in
            // every table here.
            String[,] key =
               { {"DevResExtGetControlData.Result" , "ResGetControlData.Result" }
               , {"DevResExtGetControlData.SelectionData" , "ResGetControlData.SelectionData" }
               };
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            CopyValue cv = new CopyValue();
            // true is passed for the reply direction, where the column 0 type is the output.
            cv.CopyTo(true, key, input, output);

            return output;
        }
		#endregion
	}
}
