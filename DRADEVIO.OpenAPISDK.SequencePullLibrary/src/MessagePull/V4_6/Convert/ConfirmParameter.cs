using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using SequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Const = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.Const;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    using MessagePull = DRADEVIO.OpenAPISDK.MessagePull4_6Library;
    /// <summary>
    /// Maps Confirm requests and responses between the SDK interface types and the version 4.6
    /// message types by copying named fields.
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Constructor:
        /// </summary>
        public ConfirmParameter()
        {
        }
        /// <summary>
        /// To Req Message(SdkIF To Message4.6)
        /// </summary>
        /// <param name="input">ReqConfirmNS.ReqConfirm</param>
        /// <returns>AppReqExtConfirm Parameter</returns>
        public static MessagePull.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequencePull.ReqConfirmNS.ReqConfirm input)
        {
            // Change A(source) to B(dest)
            // Parameter change list
            string[,] change = {
				{
					"AppReqExtConfirm.Session",
					"ReqConfirm.Session" },
				{
					"AppReqExtConfirm.ApplicationRegistration",
					"ReqConfirm.ApplicationRegistration" },
                {
					"AppReqExtConfirm.Item",
					"ReqConfirmNS.Item" }
                };

            // Out
            MessagePull.IF.AppReqExtConfirmNS.AppReqExtConfirm output
                = new MessagePull.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            // Change PrameterValue
            new CopyValue().CopyTo(true, change, input, output);

            // Fields not listed in the change table stay at the defaults of a newly built message.
            return output;
        }
        /// <summary>
        /// To Res SDK IF(Message4.6 To SdkIF)
        /// </summary>
        /// <param name="input">AppResExtConfirm.AppResExtConfirm</param>
        /// <returns>ResConfirm.ResConfirm</returns>
        public static SequencePull.ResConfirmNS.ResConfirm ToResSdkIF(MessagePull.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Change A(source) to B(dest)
            // Parameter change list
            string[,] change = {
				{
					"AppResExtConfirm.Result",
					"ResConfirm.Result" },
                {
					"AppResExtConfirm.Item",
					"ResConfirm.Item" }
                };

            // Out 
            SequencePull.ResConfirmNS.ResConfirm output
                = new SequencePull.ResConfirmNS.ResConfirm();
            // Change PrameterValue
            new CopyValue().CopyTo(false, change, input, output);

            // The first argument of CopyTo is false here but true for the request direction, so
            // the two mappings are not symmetric.
            return output;
        }
    }
}
