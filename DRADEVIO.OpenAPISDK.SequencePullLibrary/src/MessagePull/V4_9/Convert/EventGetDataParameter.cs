/*
 * Converts the get-data exchange between MessagePull 4.9 and SequencePull types. ToReqSdkIF copies
 * eight request members, including Screen, ControlValueList and ObtainCondition, from a
 * DevReqExtGetData into a ReqGetData. ToResMessage copies fourteen reply members from a ResGetData
 * into a DevResExtGetData, which makes it the largest reply table among these converters. Both
 * methods follow the same pattern: build a name table, create an empty target, then call
 * CopyValue.CopyTo with a direction flag.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventGetDataParameter
	{
		/// <summary>
		/// The empty constructor is not needed, because both converters are static.
		/// </summary>
		public EventGetDataParameter()
		{
		}

        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Eight rows. Screen and ControlValueList are specific to this request, and
            // ObtainCondition and Langcode match the GetControlData table.
            String[,] key =
               {
                 {"DevReqExtGetData.ApplicationRegistration"    , "ReqGetData.ApplicationRegistration" }
               , {"DevReqExtGetData.DeviceInformation"           , "ReqGetData.DeviceInformation" }
               , {"DevReqExtGetData.Session"                      , "ReqGetData.Session" }
               , {"DevReqExtGetData.User"                          , "ReqGetData.User" }
               , {"DevReqExtGetData.Screen"                       , "ReqGetData.Screen" }
               , {"DevReqExtGetData.ControlValueList"               , "ReqGetData.ControlValueList" }
               , {"DevReqExtGetData.ObtainCondition"                , "ReqGetData.ObtainCondition" }
               , {"DevReqExtGetData.Langcode"                 , "ReqGetData.Langcode" }
               };
            ReqGetData output = new ReqGetData();

            CopyValue cv = new CopyValue();
            // false is passed for the message-to-SequencePull direction.
            cv.CopyTo(false, key, input, output);

            return output;
        }

		#region FROM
        //-----------------------------------------------------
        //
        //  Convert "SequensePull I/F
        //
        //-----------------------------------------------------
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(ResGetData input)
        {
            // Fourteen reply rows. Each keeps the member name and swaps only the type prefix; for
            // example, "ResGetData.PollingEnd" fills "DevResExtGetData.PollingEnd". FileName and
            // theSignedForm also appear in the authenticate request table.
            String[,] key =
               { {"DevResExtGetData.Result" , "ResGetData.Result" }
               , {"DevResExtGetData.Type" , "ResGetData.Type" }
               , {"DevResExtGetData.DirectoryList" , "ResGetData.DirectoryList" }
               , {"DevResExtGetData.PrintObjectData" , "ResGetData.PrintObjectData" }
               , {"DevResExtGetData.Message" , "ResGetData.Message" }
               , {"DevResExtGetData.PollingEnd" , "ResGetData.PollingEnd" }
               , {"DevResExtGetData.ControlList" , "ResGetData.ControlList" }
               , {"DevResExtGetData.State" , "ResGetData.State" }
               , {"DevResExtGetData.BitmapInfo" , "ResGetData.BitmapInfo" }
               , {"DevResExtGetData.OptionalMessageData" , "ResGetData.OptionalMessageData" }
               , {"DevResExtGetData.DisplayControl" , "ResGetData.DisplayControl" }
               , {"DevResExtGetData.ReturnScreen" , "ResGetData.ReturnScreen" }
               , {"DevResExtGetData.FileName" , "ResGetData.FileName" }
               , {"DevResExtGetData.theSignedForm" , "ResGetData.theSignedForm" }
               };
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.DevResExtGetData();

            CopyValue cv = new CopyValue();
            // true is passed for the reply direction; DevResExtGetData, named in column 0, is the
            // object being filled.
            cv.CopyTo(true, key, input, output);

            return output;
        }
		#endregion
	}
}
