/*
 * Converts the get-application-configuration exchange between MessagePull 4.9 and SequencePull
 * types. ToReqSdkIF copies the registration, device, session and user members of a
 * DevReqExtGetApplicationConfiguration into a ReqGetApplicationConfiguration. ToResMessage copies
 * Result and PrintSetting from a ResGetApplicationConfiguration into the matching message type.
 * Each call builds a name table, creates an empty target and lets a new CopyValue fill it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventGetApplicationConfigurationParameter
	{
		public EventGetApplicationConfigurationParameter()
		{
		}

        #region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Has only the four identity rows and no Langcode row, unlike the GetControlData,
            // GetData and GetScreen request tables.
            String[,] key =
               {
                 {"DevReqExtGetApplicationConfiguration.ApplicationRegistration"        , "ReqGetApplicationConfiguration.ApplicationRegistration" }
               , {"DevReqExtGetApplicationConfiguration.DeviceInformation"               , "ReqGetApplicationConfiguration.DeviceInformation" }
               , {"DevReqExtGetApplicationConfiguration.Session"                      , "ReqGetApplicationConfiguration.Session" }
               , {"DevReqExtGetApplicationConfiguration.User"                          , "ReqGetApplicationConfiguration.User" }
               };
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();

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
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Two reply rows: Result and PrintSetting, with the message type in column 0 and the
            // SequencePull type in column 1.
            String[,] key =
               { {"DevResExtGetApplicationConfiguration.Result" , "ResGetApplicationConfiguration.Result" }
               , {"DevResExtGetApplicationConfiguration.PrintSetting" , "ResGetApplicationConfiguration.PrintSetting" }
               };
            // The message type is written with its full namespace because only the SequencePull
            // namespaces are imported.
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

            CopyValue cv = new CopyValue();
            // true is passed for the reply direction; the column 0 type is the one being filled.
            cv.CopyTo(true, key, input, output);

            return output;
        }
		#endregion
	}
}
