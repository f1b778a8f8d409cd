using System;
using System.Collections.Generic;
using XmlUtil = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.XmlUtil;
using XmlUtilNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.XmlUtil.TreatNamespace;
using ObjectHelper = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.ObjectHelper;
using CommonSetting = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Common.CommonSetting;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AppLangcodeNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.BaseParameterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CollectionLevelNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DisplayControlNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ErrcodeNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ExtAuthenticationServerNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.NextScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.OptionServiceNameListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ReturnScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInputNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LogoutButtonNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserPropertyNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.EmailAddressNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FavoritesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.TrackNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ReauthTimingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ValueNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AllowIPPGetPrinterAttributesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CheckDataInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LogInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PopupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserPropertyValueNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.JobLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.JobRestrictionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ErrLogInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.JobLogInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccConInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// Class with a method to create SDK I/F object by using DevReqExtAuthenticate instance.
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// EventAuthenticateParameter constructor method.
        /// </summary>
        private EventAuthenticateParameter()
        {

        }

        /// <summary>
        /// Create ReqAuthenticate instance from DevReqExtAuthenticate instance.
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate instance</param>
        /// <returns>ReqAuthenticate instance</returns>
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageAuth3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Twelve members pass from the device request to the SDK. Each row is message path
            // first and SDK path second, and both sides use the same member names.
            string[,] map = 
            {
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"}
                ,{"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"}
                ,{"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"}
                ,{"DevReqExtAuthenticate.User","ReqAuthenticate.User"}
                ,{"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"}
                ,{"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"}
                ,{"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"}
                ,{"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"}
                ,{"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"}
                ,{"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"}
                ,{"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"}
                ,{"DevReqExtAuthenticate.Screen","ReqAuthenticate.Screen"}
            };
            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            // false is passed because the SDK request is the target of the copy.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }

        /// <summary>
        /// Create DevResExtAuthenticate instance from ResAuthenticate instance.
        /// </summary>
        /// <param name="input">ResAuthenticate instance</param>
        /// <returns>DevResExtAuthenticate instance</returns>
        public static MessageAuth3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // These are the only response members sent back to the device. A field set on
            // ResAuthenticate outside this list is not transmitted.
            string[,] map = 
            {
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"}
                ,{"DevResExtAuthenticate.ParameterReset","ResAuthenticate.ParameterReset"}
                ,{"DevResExtAuthenticate.AuthenticationState","ResAuthenticate.AuthenticationState"}
                ,{"DevResExtAuthenticate.User","ResAuthenticate.User"}
                ,{"DevResExtAuthenticate.Track","ResAuthenticate.Track"}
                ,{"DevResExtAuthenticate.Message","ResAuthenticate.Message"}
                ,{"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
                ,{"DevResExtAuthenticate.AnyParameterList","ResAuthenticate.AnyParameterList"}
            };
            MessageAuth3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageAuth3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // true is passed because the device message is the target of the copy.
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
