/*
 * Converts the get-screen exchange between MessagePull 4.9 and SequencePull types. ToReqSdkIF
 * copies the identity members, EventInfo and Langcode from a DevReqExtGetScreen into a
 * ReqGetScreen. ToResMessage copies Result, Screen, PreCheck and LoginFromAuthDevice from a
 * ResGetScreen into a DevResExtGetScreen. Each call uses its own CopyValue instance and name
 * table.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventGetScreenParameter
	{
		public EventGetScreenParameter()
		{
		}

		#region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six rows. EventInfo is the only row specific to this request; the rest match the
            // common registration, device, session, user and language set.
            String[,] key =
               {
                 {"DevReqExtGetScreen.ApplicationRegistration"    , "ReqGetScreen.ApplicationRegistration" }
               , {"DevReqExtGetScreen.DeviceInformation"           , "ReqGetScreen.DeviceInformation" }
               , {"DevReqExtGetScreen.Session"                      , "ReqGetScreen.Session" }
               , {"DevReqExtGetScreen.User"                          , "ReqGetScreen.User" }
               , {"DevReqExtGetScreen.EventInfo"                     , "ReqGetScreen.EventInfo" }
               , {"DevReqExtGetScreen.Langcode"                  , "ReqGetScreen.Langcode" }
               };
            ReqGetScreen output = new ReqGetScreen();

            CopyValue cv = new CopyValue();
            // false is passed for the message-to-SequencePull direction.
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
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Four reply rows, with the message type in column 0 and ResGetScreen in column 1.
            String[,] key =
               { {"DevResExtGetScreen.Result" , "ResGetScreen.Result" }
               , {"DevResExtGetScreen.Screen" , "ResGetScreen.Screen" }
               , {"DevResExtGetScreen.PreCheck" , "ResGetScreen.PreCheck" }
               , {"DevResExtGetScreen.LoginFromAuthDevice" , "ResGetScreen.LoginFromAuthDevice" }
               };
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            CopyValue cv = new CopyValue();
            // true is passed for the reply direction, filling the column 0 type.
            cv.CopyTo(true, key, input, output);

            return output;
        }
		#endregion
	}

}
