/*
 * Handles the V3_5 set-default-application exchange. ToReqSdkIF copies the device's request
 * message into the SDK ReqSetDefaultApplication object, and ToResMessage copies the SDK
 * ResSetDefaultApplication reply into the device response message. Each method lists member paths
 * in a string table, creates a new output and makes one CopyValue.CopyTo call. The flag passed to
 * CopyTo is false when a message is read and true when one is built.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// Class with a method to create SDK I/F object by using DevReqExtSetDefaultApplication instance.
    /// </summary>
    class EventSetDefaultApplicationParameter
    {
        /// <summary>
        /// EventSetDefaultApplicationParameter constructor method.
        /// </summary>
        private EventSetDefaultApplicationParameter()
        {

        }

        /// <summary>
        /// Create ReqSetDefaultApplication instance from DevReqExtSetDefaultApplication instance.
        /// </summary>
        /// <param name="input">DevReqExtSetDefaultApplication instance</param>
        /// <returns>ReqSetDefaultApplication instance</returns>
        public static IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication ToReqSdkIF(MessageAuth3_5Library.IF.DevReqExtSetDefaultApplicationNS.DevReqExtSetDefaultApplication input)
        {
            // Six request members are named, including DefaultApplicationInfo, Track and Langcode.
            // Paths are plain strings, so a renamed member on either type is not caught by the
            // compiler and needs its row updated by hand.
            string[,] map = 
            {
                {"DevReqExtSetDefaultApplication.ApplicationRegistration","ReqSetDefaultApplication.ApplicationRegistration"}
                ,{"DevReqExtSetDefaultApplication.DeviceInformation","ReqSetDefaultApplication.DeviceInformation"}
                ,{"DevReqExtSetDefaultApplication.User","ReqSetDefaultApplication.User"}
                ,{"DevReqExtSetDefaultApplication.DefaultApplicationInfo","ReqSetDefaultApplication.DefaultApplicationInfo"}
                ,{"DevReqExtSetDefaultApplication.Track","ReqSetDefaultApplication.Track"}
                ,{"DevReqExtSetDefaultApplication.Langcode","ReqSetDefaultApplication.Langcode"}
            };
            IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication output = new IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication();
            // False here, since the message is the input.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

        /// <summary>
        /// Create DevResExtSetDefaultApplication instance from ResSetDefaultApplication instance.
        /// </summary>
        /// <param name="input">ResSetDefaultApplication instance</param>
        /// <returns>DevResExtSetDefaultApplication instance</returns>
        public static MessageAuth3_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication ToResMessage(IF.ResSetDefaultApplicationNS.ResSetDefaultApplication input)
        {
            // Only Result and Message go back to the device; any other member set on
            // ResSetDefaultApplication has no row and is not named to CopyTo.
            string[,] map = 
            {
                {"DevResExtSetDefaultApplication.Result","ResSetDefaultApplication.Result"}
                ,{"DevResExtSetDefaultApplication.Message","ResSetDefaultApplication.Message"}
            };
            MessageAuth3_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication output = new MessageAuth3_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
            // True here, since the SDK reply object is the input.
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
