/*
 * Two static converters move data between the SDK interface types and the MessageJob3_5Library
 * message types by passing a two-column table of member paths, together with the input and a newly
 * created output object, to CopyValue.CopyTo. InitDeviceCommunicationSettingParameter turns the
 * SDK device communication setting into its message form. EventNotifyJobLogStatusParameter turns a
 * device job-log status notification back into the SDK report type.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{

    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// The private constructor leaves the static ToMessage as the only way to use this class.
        /// </summary>
        private InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// DeviceCommunicationSetting→Message
        /// </summary>
        /// <seealso cref="V3_5.Sequence.Sequence"/>
        public static MessageJob3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a path on the input (first column) with a path on the output (second
            // column). Only these three members are mapped, so the login setting, which Sequence
            // receives through its own constructor, is not carried by this conversion.
            string[,] list =
            {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            MessageJob3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageJob3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue copyValue = new CopyValue();
            // The first argument is true here but false in the job-log converter below, so the two
            // conversions do not call CopyTo the same way.
            copyValue.CopyTo(true, list, input, output);

            return output;
        }
    }

    internal class EventNotifyJobLogStatusParameter
    {
        private EventNotifyJobLogStatusParameter()
        {
        }

        /// <summary>
        /// Message→Tgt
        /// </summary>
        /// <seealso cref="V3_5.Sequence.Sequence"/>
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS.RptNotifyJobLogStatus ToReqSdkIF(MessageJob3_5Library.IF.DevRptExtNotifyJobLogStatusNS.DevRptExtNotifyJobLogStatus input)
        {
            // The two columns have different prefixes because input and output are different
            // types. The member name after each prefix is the same on both sides.
            string[,] list =
            {
                {"DevRptExtNotifyJobLogStatus.ApplicationRegistration", "RptNotifyJobLogStatus.ApplicationRegistration"},
                {"DevRptExtNotifyJobLogStatus.DeviceInformation", "RptNotifyJobLogStatus.DeviceInformation"},
                {"DevRptExtNotifyJobLogStatus.JobLogStatus", "RptNotifyJobLogStatus.JobLogStatus"},
                {"DevRptExtNotifyJobLogStatus.LogFileInfo", "RptNotifyJobLogStatus.LogFileInfo"}
            };  

            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS.RptNotifyJobLogStatus output = new IF.RptNotifyJobLogStatusNS.RptNotifyJobLogStatus();

            new CopyValue().CopyTo(false, list, input, output);

            return output;
        }
    }
}
