/*
 * Static converters between the SDK Confirm types and the 2.0 Confirm messages. Each builds a
 * fresh output object and passes a table of path pairs to CopyValue.CopyTo, target path first and
 * source path second. The boolean is true when building a request and false when building an SDK
 * response. A KeyPair struct holds one such target/source pair as named fields.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class ConfirmParameter
    {

        public ConfirmParameter()
        {
        }


        /// <summary>
        /// ReqConfirm to AppReqExtConfirm
        /// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>AppReqExtConfirm</returns>
        public static MessagePull2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Session, registration and item are the three fields carried into the outgoing
            // request.
            string[,] keyPair = new string[,]{ { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                                               { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                                               { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            MessagePull2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessagePull2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, keyPair, input, output);

            return output;
        }


        /// <summary>
        /// AppResExtConfirm to ResConfirm
        /// </summary>
        /// <param name="input">AppResExtConfirm</param>
        /// <returns>ResConfirm</returns>
        public static SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessagePull2_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are copied from the message into the SDK response.
            string[,] keyPair = new string[,]{ { "AppResExtConfirm.Result", "ResConfirm.Result" },
                                               { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            SequencePullLibrary.IF.ResConfirmNS.ResConfirm output = new SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            // False selects the response direction, unlike the true passed by ToReqMessage.
            new CopyValue().CopyTo(false, keyPair, input, output);

            return output;
        }
    }

    /// <summary>
    /// KeyPair structure
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Target
        /// </summary>
        public string Key1;

        /// <summary>
        /// Source
        /// </summary>
        public string Key2;

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="key1">Target</param>
        /// <param name="key2">Source</param>
        public KeyPair(string key1, string key2)
        {
            // Same order as each row of the keyPair arrays: the target path comes first and the
            // source path second.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
