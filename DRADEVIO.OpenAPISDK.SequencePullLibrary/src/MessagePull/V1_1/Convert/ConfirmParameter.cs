using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// Conversion of job confirmation request contents.
    /// </summary>
    class ConfirmParameter
    {
        string[,] m_ReqParameterTable;
        string[,] m_ResParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmParameter()
        {
            // Each row pairs a device message path with an SDK interface path; the copy direction
            // is chosen by the first argument to CopyTo, not by column order.
            m_ReqParameterTable = new string[,] {
                    {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                    {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                    {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };

            // Response rows use the same column order as the request table: device message path
            // first, SDK path second.
            m_ResParameterTable = new string[,] {
                    {"AppResExtConfirm.Result", "ResConfirm.Result"},
                    {"AppResExtConfirm.Item", "ResConfirm.Item"},
            };
        }

            /// <summary>
            /// Convert parameter of job confirmation request from sequence to REST.
            /// </summary>
            /// <param name="input">Input Object.</param>
            /// <param name="output">Output Object.</param>
        public void ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input, ref DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output)
        {
            if (null == output)
            {
                // This replacement is visible to the caller only because output is passed by ref.
                output = new DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            }
            Convert.CopyValue copyValue = new Convert.CopyValue();
            // true selects the SDK-to-device direction for m_ReqParameterTable.
            copyValue.CopyTo(true, m_ReqParameterTable, input, output);
        }

            /// <summary>
            /// Convert parameter of job confirmation response from REST to sequence.
            /// </summary>
            /// <param name="input">Input Object.</param>
            /// <param name="output">Output Object.</param>
            public void ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm input, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm output)
            {
            if (null == output)
            {
                output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            }
            Convert.CopyValue copyValue = new Convert.CopyValue();
                // false selects the device-to-SDK direction, reading the same column order the
                // opposite way.
                copyValue.CopyTo(false, m_ResParameterTable, input, output);
        }
    }
}
