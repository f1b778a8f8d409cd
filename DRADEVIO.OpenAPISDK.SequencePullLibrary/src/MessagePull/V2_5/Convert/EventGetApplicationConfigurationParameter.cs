/*
 * Moves GetApplicationConfiguration data between the MessagePull 2.5 message classes and the
 * SequencePullLibrary IF classes. For the request, ToReqSdkIF lists the DevReqExt property names
 * first and calls CopyTo with false. For the response, ToResMessage lists the DevResExt property
 * names first and calls CopyTo with true. Both methods create a new target object and a new
 * CopyValue on every call. The mapping is carried entirely by the string tables, so a property
 * renamed on either type has to be renamed in those tables too.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// EventGetApplicationConfigurationParameter
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// DevReqExtGetApplicationConfigurationをReqGetApplicationConfigurationに変換する
        /// </summary>
        /// <param name="input">DevReqExtGetApplicationConfiguration</param>
        /// <returns>ReqGetApplicationConfiguration</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four rows; both sides of every row share one property name, for example
            // ApplicationRegistration maps to ApplicationRegistration.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"}
    };

            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration result = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            CopyValue copy = new CopyValue();
            // false matches the input-first order of this table.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResGetApplicationConfigurationをDevResExtGetApplicationConfigurationに変換する
        /// </summary>
        /// <param name="input">ResGetApplicationConfiguration</param>
        /// <returns>DevResExtGetApplicationConfiguration</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // Output-first rows: Result and PrintSetting on DevResExtGetApplicationConfiguration
            // come from the same-named ResGetApplicationConfiguration properties.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.PrintSetting","ResGetApplicationConfiguration.PrintSetting"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            CopyValue copy = new CopyValue();
            // true matches the output-first order of this table.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
