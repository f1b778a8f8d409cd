using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// Confirm conversion class
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Conversion table for Req
        /// </summary>
        private string[,] m_ReqParameterTable;

        /// <summary>
        /// Conversion table for Res
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmParameter()
        {
            //  Conversion table for Req
            m_ReqParameterTable = new string[,]{
                            {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                            {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                            };

            //  Conversion table for Res
            m_ResParameterTable = new string[,]{
                            {"AppResExtConfirm.Result", "ResConfirm.Result"},
                            {"AppResExtConfirm.Item", "ResConfirm.Item"}
                            };
        }

        /// <summary>
        /// Conversion method to message class from ReqConfirm
        /// </summary>
        /// <param name="input">Before conversion</param>
        /// <param name="output">After conversion</param>
        public void ToReqMessage (
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm                 input,
                ref DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output)
        {
            // A null output is replaced with a new message object, and because output is by ref
            // the caller receives it.
            if (output == null)
            {
                output = new DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            }

            // The table maps each message-side path to an SDK-side path; true here and false in
            // ToResSdkIF select the copy direction for CopyValue.
            new CopyValue().CopyTo(true,  m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// Conversion method to ResConfirm from message class
        /// </summary>
        /// <param name="input">Before conversion</param>
        /// <param name="output">After conversion</param>
        public void ToResSdkIF (
                                DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input,
                            ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm             output)
        {
            // As in ToReqMessage, a null output is created here and handed back through the ref
            // parameter.
            if (output == null)
            {
                output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            }

            // Only Result and Item are mapped, so any other field on ResConfirm keeps its prior or
            // default value.
            new CopyValue().CopyTo(false, m_ResParameterTable, input, output);
        }
    }
}
