using DRADEVIO.OpenAPISDK.SequenceAuthLibrary_Common;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.Common;
using IFCommon = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using IFSeqAuth = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DeviceInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.DeviceInformation;
using ScannerInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ScannerInformation;
using AuthenticationDevice = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.AuthenticationDevice;
using OpenAPIInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.OpenAPIInformation;
using AuthenticationInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.AuthenticationInformation;
using NetworkInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.NetworkInformation;
using ScanFunctionInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ScanFunctionInformation;
using UserContact = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.CommonNS.UserContact;
using HDD = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.CommonNS.HDD;
using ConnectHistory = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.CommonNS.ConnectHistory;
using KeyPairAuthInfo = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AuthAppCheckAuthenticationTypeNS.KeyPairAuthInfo;
using DeviceConditionMonitoringStateNotification = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceConditionMonitoringStateNotificationNS.DeviceConditionMonitoringStateNotification;
using EnergySaveEntryCondition = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceConditionMonitoringStateNotificationNS.EnergySaveEntryCondition;
using ScanConditionReadySetting = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceConditionMonitoringStateNotificationNS.ScanConditionReadySetting;
using ClientCapabilityDetail = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.CommonNS.ClientCapabilityDetail;
using ColorUsageCompleteCondition = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceConditionMonitoringStateNotificationNS.ColorUsageCompleteCondition;
using ScannerCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ScannerCapability;
using ScanCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ScanCapability;
using ScanMaximumPixel = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ScanMaximumPixel;
using ResolutionAvailableValue = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ResolutionAvailableValue;
using ScanAvailableSheetSize = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ScanAvailableSheetSize;
using ScanFileInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AuthAppGetFileInformationNS.FileInformation;
using ScanFileInformationItem = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AuthAppGetFileInformationNS.FileInformationItem;
using ScanFunctionCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.ScanFunctionCapability;
using PrintFunctionCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintFunctionCapability;
using PrintApplicationFunctionElement = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintApplicationFunctionElement;
using PrintAvailableFileType = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableFileType;
using PrintAvailablePaperSource = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailablePaperSource;
using PrintAvailablePaperSize = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailablePaperSize;
using PrintAvailablePaperSizeType = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailablePaperSizeType;
using PrintMaximumPrintablePaperSize = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintMaximumPrintablePaperSize;
using PrintAvailableResolution = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableResolution;
using PrintAvailableCollateCount = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableCollateCount;
using PrintAvailableFileCount = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableFileCount;
using PrintMultipleInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintMultipleInformation;
using PrintAvailableStapling = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableStapling;
using PrintAvailablePunch = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailablePunch;
using PrintAvailableOutput = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableOutput;
using PrintAvailableSaddleStapling = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableSaddleStapling;
using PrintAvailableCover = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableCover;
using PrintAvailableBooklet = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS.PrintAvailableBooklet;
using PrintJobStatus = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AuthAppGetJobLogInformationNS.PrintJobStatus;
using ScanJobStatus = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AuthAppGetJobLogInformationNS.ScanJobStatus;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{

    /// <summary>
    /// Holds the paired conversions for the authentication event in both directions: request in,
    /// response out. The private constructor means it is used only through its static methods.
    /// </summary>
    class EventAuthenticateParameter
    {
        private EventAuthenticateParameter()
        {

        }

        /// <summary>
        /// Turns a version 1.1 device authentication request into the toolkit's request object, so
        /// the rest of the sequence deals only with toolkit types.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // The map is keyed by member name, so a row whose name does not match a real member on
            // either side is the point where a rename would break the copy. The casing of
            // theSignedForm must match the member exactly. Fields not listed here, such as any
            // added later to the device request, are not copied at all.
            string[,] CommonSequenceObject = {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"}
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            // false is passed for the message-to-toolkit direction, just as in
            // DeviceInfoParameter.ToResSdkIF.
            new CopyValue().CopyTo(false, CommonSequenceObject, input, output);

            return output;

        }

        /// <summary>
        /// Turns the toolkit's authentication result back into the version 1.1 response message
        /// returned to the device.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {

            // Only these six members travel back to the device. Any value set on the toolkit
            // response outside this list is dropped.
            string[,] CommonSequenceObject = {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.AuthenticationState", "ResAuthenticate.AuthenticationState"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.AnyParameterList", "ResAuthenticate.AnyParameterList"}
            };

            MessageAuthBrowser1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageAuthBrowser1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // true is passed for the toolkit-to-message direction, matching the version 3.5
            // ToMessage converter.
            new CopyValue().CopyTo(true, CommonSequenceObject, input, output);

            return output;
        }

    }

    /// <summary>
    /// Static-only converter for device information replies. The private constructor prevents
    /// instances.
    /// </summary>
    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {

        }

        /// <summary>
        /// Converts the application's version 1.1 device information reply into the toolkit's
        /// DeviceInfo object.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {

            // Each member is copied as a whole, named one level below the root type. How nested
            // objects and lists are copied, and whether they are shared with the input or
            // duplicated, is up to CopyValue. Adding a reply section means adding a row here;
            // otherwise it is silently left at its default.
            string[,] CommonSequenceObject = {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            new CopyValue().CopyTo(false, CommonSequenceObject, input, output);

            return output;

        }

    }

    /// <summary>
    /// A plain value pair of strings. Being a struct, assignment copies both fields, and the
    /// default value holds null in both Key1 and Key2.
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
