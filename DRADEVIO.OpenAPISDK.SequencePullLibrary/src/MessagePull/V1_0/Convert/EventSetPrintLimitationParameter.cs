/*
 * Converts the set-print-limitation exchange. ToReqSdkIF copies the message-layer
 * DevReqExtSetPrintLimitation request into the SDK's ReqSetPrintLimitation, and ToResMessage
 * copies the SDK's ResSetPrintLimitation answer into a DevResExtSetPrintLimitation message. The
 * constructor builds a five-row request table and a one-row response table. Both methods create
 * the output if it is null before handing table, input and output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtSetPrintLimitationNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtSetPrintLimitationNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// set print limitation process parameter converter
    /// </summary>
    internal class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// event request parameter correspondence table
        /// </summary>
        private string[,] m_ReqParameterTable;

        /// <summary>
        /// event response parameter correspondence table
        /// </summary>
        private string[,] m_ResParameterTable;
        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public EventSetPrintLimitationParameter()
        {
            //initialize request parameter
            {
                // Five request rows: the four identification members plus PrintLimitation, each
                // mapped to the same-named SDK member. Paths are unchecked strings kept in step
                // with the types by hand.
                var serialTable = (new string[,]
                {
                    {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
                    {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
                    {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
                    {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
                    {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // Result is the only member listed for the copy back to the message layer.
                var serialTable = (new string[,]
                {
                    {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
                });
                m_ResParameterTable = serialTable;
            }
        }
        #endregion

        #region public method

        /// <summary>
        /// parameter copy ( request parameter )
        /// </summary>
        /// <param name="input">reference parameter (Message)</param>
        /// <param name="output">copy destination parameter (SDK)</param>
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtSetPrintLimitation input, ref SequencePullReqULocal.ReqSetPrintLimitation output)
        {
            // A null output is replaced with a new ReqSetPrintLimitation that the caller sees
            // through ref.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqSetPrintLimitation();
            }
            // False for this message-to-SDK copy; a new CopyValue is created each time.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResSetPrintLimitation input, ref MessagePullDevResULocal.DevResExtSetPrintLimitation output)
        {
            // A null output becomes a new DevResExtSetPrintLimitation, which is returned through
            // ref.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtSetPrintLimitation();
            }
            // True for this SDK-to-message copy, where column 0 names the output type
            // DevResExtSetPrintLimitation.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
