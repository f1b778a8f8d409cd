/*
 * Handles the V3_6 get-data exchange. ToReqSdkIF copies the device's request message, including
 * the screen, control values and obtain condition, into the SDK ReqGetData object. ToResMessage
 * copies the SDK ResGetData reply into the device response message. Both methods use a string path
 * table, a new output object and one CopyValue.CopyTo call, with false for the message-to-SDK
 * direction and true for the reverse.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// Class with a method to create SDK I/F object by using DevReqExtGetData instance.
    /// </summary>
    class EventGetDataParameter
    {

        /// <summary>
        /// EventGetDataParameter constructor method.
        /// </summary>
        private EventGetDataParameter()
        {

        }

        /// <summary>
        /// Create ReqGetData instance from DevReqExtGetData instance.
        /// </summary>
        /// <param name="input">DevReqExtGetData instance</param>
        /// <returns>ReqGetData instance</returns>
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageAuth3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {

            // Six rows, with the message path on the left and the SDK path on the right.
            // ObtainCondition is the member that sets this request apart from the screen-data
            // request, which otherwise lists similar sections.
            string[,] map = 
            {
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"}
                ,{"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"}
                ,{"DevReqExtGetData.Screen","ReqGetData.Screen"}
                ,{"DevReqExtGetData.ControlValueList","ReqGetData.ControlValueList"}
                ,{"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"}
                ,{"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };
            IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();
            // False, since the message is the input.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

        /// <summary>
        /// Create DevResExtGetData instance from ResGetData instance.
        /// </summary>
        /// <param name="input">ResGetData instance</param>
        /// <returns>DevResExtGetData instance</returns>
        public static MessageAuth3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            // Seven reply members are mapped, covering the result, type, message text, control
            // list, optional message data, display control and return screen. Any member without a
            // row here is not named to CopyTo.
            string[,] map = 
            {
                {"DevResExtGetData.Result","ResGetData.Result"}
                ,{"DevResExtGetData.Type","ResGetData.Type"}
                ,{"DevResExtGetData.Message","ResGetData.Message"}
                ,{"DevResExtGetData.ControlList","ResGetData.ControlList"}
                ,{"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
                ,{"DevResExtGetData.DisplayControl","ResGetData.DisplayControl"}
                ,{"DevResExtGetData.ReturnScreen","ResGetData.ReturnScreen"}
            };
            MessageAuth3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessageAuth3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // True, since the SDK reply is the input.
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
