/*
 * Converts a job-status report from the message layer, DevRptExtJobStatus, into the SDK's
 * RptJobStatus. It has one table and one direction: the constructor fills m_ParameterTable with
 * five path pairs, and ToRptSdkIF passes that table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessagePullDevRpLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevRptExtJobStatusNS;

using SequencePullRpLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// job status change event parameter converter
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// parameter correspondence table
        /// </summary>
        private string[,] m_ParameterTable;

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public EventJobStatusParameter()
        {
            //parameter correspondence table
            var serialTable = (new string[,]
            {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            });
            // Assigned only here, so every ToRptSdkIF call on an instance uses the same five rows.
            m_ParameterTable = serialTable;
        }

        #endregion

        #region public method

        /// <summary>
        /// parameter copy
        /// </summary>
        /// <param name="input">reference parameter (Message)</param>
        /// <param name="output">copy destination parameter (SDK)</param>
        public void ToRptSdkIF(MessagePullDevRpLocal.DevRptExtJobStatus input, ref SequencePullRpLocal.RptJobStatus output)
        {
            // A null output gets a new RptJobStatus, which is returned to the caller through ref;
            // a non-null output is filled as passed.
            if (output == null)
            {
                output = new SequencePullRpLocal.RptJobStatus();
            }
            // False, as in the other message-to-SDK copies where column 0 names the input type.
            new CopyValue().CopyTo(false, m_ParameterTable, input, output);
        }
        #endregion
    }
}
