using System;
using System.Collections.Generic;
using XmlUtil = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.XmlUtil;
using XmlUtilNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.XmlUtil.TreatNamespace;
using ObjectHelper = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.ObjectHelper;
using CommonSetting = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.CommonSetting;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.StoredMessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ActionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AppLangcodeNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using ActionHandlingTarget = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ActionHandlingTargetNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlValueListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ReauthTimingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenControlNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SetDefaultApplicationMessageNS;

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
            // Six members copied from the device request. Rows are message path first and SDK path
            // second.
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
            // false is passed because the SDK request is filled from the message.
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
            // Only Result and Message are returned to the device.
            string[,] map = 
            {
                {"DevResExtSetDefaultApplication.Result","ResSetDefaultApplication.Result"}
                ,{"DevResExtSetDefaultApplication.Message","ResSetDefaultApplication.Message"}
            };
            MessageAuth3_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication output = new MessageAuth3_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
            // true is passed because the message object is the target.
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
