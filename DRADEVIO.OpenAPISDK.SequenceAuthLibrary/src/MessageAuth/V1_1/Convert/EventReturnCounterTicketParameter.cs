/*
 * Converts the counter-ticket return exchange between message-side types and the SDK's own request
 * and response types. Each direction creates an empty target object. It then passes a two-column
 * path table, the input and that target to CopyValue.CopyTo, which moves the named members across.
 * ToReqSdkIF reads a DevReqExtReturnCounterTicket into a ReqReturnCounterTicket. ToResMessage
 * writes a ResReturnCounterTicket into a DevResExtReturnCounterTicket.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    /// <summary>
    /// In/Out正規化
    /// EVENT-returnCounterTicket
    /// </summary>
    internal class EventReturnCounterTicketParameter
    {
        /// <summary>
        /// Each row pairs a member path on the message type (first column) with the matching path
        /// on the SDK type (second column). The path prefix is the class name. The request carries
        /// four members.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] {
            {"DevReqExtReturnCounterTicket.ApplicationRegistration","ReqReturnCounterTicket.ApplicationRegistration"},
            {"DevReqExtReturnCounterTicket.DeviceInformation","ReqReturnCounterTicket.DeviceInformation"},
            {"DevReqExtReturnCounterTicket.User","ReqReturnCounterTicket.User"},
            {"DevReqExtReturnCounterTicket.CounterTicket","ReqReturnCounterTicket.CounterTicket"}
        };
        /// <summary>
        /// The response maps only Result and User. It has no DeviceInformation or CounterTicket
        /// rows.
        /// </summary>
        private string[,] ResParameterTable = new string[,] {
            {"DevResExtReturnCounterTicket.Result","ResReturnCounterTicket.Result"},
            {"DevResExtReturnCounterTicket.User","ResReturnCounterTicket.User"}
        };

        /// <summary>
        /// EventReturnCounterTicketParameterクラスのインスタンスを初期化する
        /// </summary>
        public EventReturnCounterTicketParameter()
        {
        }

        /// <summary>
        /// DevResExtReturnCounterTicket に変換
        /// </summary>
        /// <param name="input">ResReturnCounterTicket</param>
        /// <returns>DevResExtReturnCounterTicket</returns>
        public MessageAuth1_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket
            ToResMessage(SequenceAuthLibrary.IF.ResReturnCounterTicketNS.ResReturnCounterTicket input)
        {
            MessageAuth1_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket output
                = new MessageAuth1_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();

            // true is passed here, where the input is the SDK type. ToReqSdkIF passes false, where
            // the input is the message type, and the column order stays the same in both tables.
            new CopyValue().CopyTo(true, ResParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// ReqReturnCounterTicketに変換
        /// </summary>
        /// <param name="input">DevReqExtReturnCounterTicket</param>
        /// <returns>ReqReturnCounterTicket</returns>
        public SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket
            ToReqSdkIF(MessageAuth1_1Library.IF.DevReqExtReturnCounterTicketNS.DevReqExtReturnCounterTicket input)
        {
            SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket output
                = new SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket();

            // The target is freshly constructed, so any member CopyTo does not set keeps its
            // constructor default.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
