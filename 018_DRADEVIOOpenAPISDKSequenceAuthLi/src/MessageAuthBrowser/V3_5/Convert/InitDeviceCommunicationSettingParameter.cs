using DRADEVIO.OpenAPISDK.SequenceAuthLibrary_Common;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.Common;
using IFCommon = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using IFSeqAuth = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DeviceInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.DeviceInformation;
using ScannerInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ScannerInformation;
using AuthenticationDevice = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.AuthenticationDevice;
using OpenAPIInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.OpenAPIInformation;
using AuthenticationInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.AuthenticationInformation;
using NetworkInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.NetworkInformation;
using ScanFunctionInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ScanFunctionInformation;
using UserContact = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.CommonNS.UserContact;
using HDD = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.CommonNS.HDD;
using ConnectHistoryReq = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.CommonNS.ConnectHistoryReq;
using KeyPairAuthInfo = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AuthAppCheckAuthenticationTypeNS.KeyPairAuthInfo;
using DeviceConditionMonitoringStateNotification = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceConditionMonitoringStateNotificationNS.DeviceConditionMonitoringStateNotification;
using EnergySaveEntryCondition = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceConditionMonitoringStateNotificationNS.EnergySaveEntryCondition;
using ScanConditionReadySetting = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceConditionMonitoringStateNotificationNS.ScanConditionReadySetting;
using ClientCapabilityDetail = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.CommonNS.ClientCapabilityDetail;
using ColorUsageCompleteCondition = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceConditionMonitoringStateNotificationNS.ColorUsageCompleteCondition;
using ScannerCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ScannerCapability;
using ScanCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ScanCapability;
using ScanMaximumPixel = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ScanMaximumPixel;
using ResolutionAvailableValue = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ResolutionAvailableValue;
using ScanAvailableSheetSize = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ScanAvailableSheetSize;
using ScanFileInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AuthAppGetFileInformationNS.FileInformation;
using ScanFileInformationItem = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AuthAppGetFileInformationNS.FileInformationItem;
using ScanFunctionCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.ScanFunctionCapability;
using PrintFunctionCapability = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintFunctionCapability;
using PrintApplicationFunctionElement = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintApplicationFunctionElement;
using PrintAvailableFileType = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableFileType;
using PrintAvailablePaperSource = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailablePaperSource;
using PrintAvailablePaperSize = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailablePaperSize;
using PrintAvailablePaperSizeType = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailablePaperSizeType;
using PrintMaximumPrintablePaperSize = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintMaximumPrintablePaperSize;
using PrintAvailableResolution = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableResolution;
using PrintAvailableCollateCount = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableCollateCount;
using PrintAvailableFileCount = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableFileCount;
using PrintMultipleInformation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintMultipleInformation;
using PrintAvailableStapling = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableStapling;
using PrintAvailablePunch = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailablePunch;
using PrintAvailableOutput = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableOutput;
using PrintAvailableSaddleStapling = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableSaddleStapling;
using PrintAvailableCover = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableCover;
using PrintAvailableBooklet = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS.PrintAvailableBooklet;
using PrintJobStatus = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AuthAppGetJobLogInformationNS.PrintJobStatus;
using ScanJobStatus = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AuthAppGetJobLogInformationNS.ScanJobStatus;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// The class has no private constructor, unlike the version 1.1 converters, so it can be
    /// instantiated. All of its work is done in the static ToMessage.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Builds a version 3.5 device communication setting message from the toolkit's setting
        /// object. Only the send, receive and function version settings are carried across. Any
        /// other member of the output keeps its default from construction.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a source path with a destination path, each written as the root type
            // name followed by a member name. The first column is read from the input and the
            // second column names where it lands in the output. In this map the two columns are
            // identical, because the toolkit object and the message object share the same member
            // names.
            string[,] CommonSequenceObject = {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            // A fresh output object is built on every call. Nothing is shared between calls, and
            // the input is only read.
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageAuthBrowser3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // The boolean passed first is true here, as it is in the response converter for
            // version 1.1. The request and device information converters pass false instead, so it
            // follows the direction of the copy rather than the type. Its exact effect lives in
            // CopyValue. Keep it matched to the conversion direction when adding a new converter.
            new CopyValue().CopyTo(true, CommonSequenceObject, input, output);

            return output;

        }

    }
}
