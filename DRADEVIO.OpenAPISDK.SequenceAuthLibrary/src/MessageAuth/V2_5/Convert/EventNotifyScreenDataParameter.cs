/*
 * Converts the V2_5 screen-data exchange in both directions. An incoming device request message
 * becomes the SDK ReqNotifyScreenData object, and the SDK ResNotifyScreenData reply becomes the
 * device response message. Both static methods follow the same three steps: a table of member
 * paths, a new output object and one CopyValue.CopyTo call. They share no state, because each call
 * builds its own table and its own CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// ReqNotifyScreenData conversion class
    /// </summary>
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Convert instance.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {

        }

        /// <summary>
        /// message(ReqNotifyScreenData) is converted into object(ReqNotifyScreenData).
        /// </summary>
        /// <param name="input">message(ReqNotifyScreenData)</param>
        /// <returns>ReqNotifyScreenData by the instance</returns>
        public static IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(MessageAuth2_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // Rows keep the message path on the left and the SDK path on the right even though the
            // message is the input here. Five members are named, and a member without a row is not
            // named to CopyTo.
            string[,] map = 
            {
                {"DevReqExtNotifyScreenData.ApplicationRegistration","ReqNotifyScreenData.ApplicationRegistration"}
                ,{"DevReqExtNotifyScreenData.DeviceInformation","ReqNotifyScreenData.DeviceInformation"}
                ,{"DevReqExtNotifyScreenData.Screen","ReqNotifyScreenData.Screen"}
                ,{"DevReqExtNotifyScreenData.ControlValueList","ReqNotifyScreenData.ControlValueList"}
                ,{"DevReqExtNotifyScreenData.Langcode","ReqNotifyScreenData.Langcode"}
            };
            IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
            // False is passed in this direction, where a message is the input; ToResMessage below,
            // whose input is an SDK object, passes true.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

        /// <summary>
        /// object(ResNotifyScreenData) is converted onto message(ResNotifyScreenData).
        /// </summary>
        /// <param name="input">ResNotifyScreenData</param>
        /// <returns>ResNotifyScreenData by the message</returns>
        public static MessageAuth2_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // Only Result is named, so it is the single member mapped onto the response message.
            string[,] map = 
            {
                {"DevResExtNotifyScreenData.Result","ResNotifyScreenData.Result"}
            };
            MessageAuth2_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output = new MessageAuth2_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
            // The output is created anew on each call, so nothing from an earlier reply is reused.
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
