/*
 * Converts the start-job exchange. ToReqSdkIF copies the message-layer DevReqExtStartJob request
 * into the SDK's ReqStartJob through a ten-row table. ToResMessage copies the SDK's ResStartJob
 * answer into a DevResExtStartJob message through a three-row table. Both tables are built once in
 * the constructor, and each method supplies its own table to CopyValue.CopyTo after creating the
 * output if the caller passed null.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtStartJobNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtStartJobNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// execute print process parameter converter
    /// </summary>
    internal class EventStartJobParameter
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
        public EventStartJobParameter()
        {
            //initialize request parameter
            {
                // Ten request rows with the same member names on both sides; next to the
                // identification rows they list DirectoryNode, PrintObjectSetting, PrintSetting,
                // CustomSetting, FileName and theSignedForm.
                var serialTable = (new string[,]
                {
                    {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                    {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
                    {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
                    {"DevReqExtStartJob.User", "ReqStartJob.User"},
                    {"DevReqExtStartJob.DirectoryNode", "ReqStartJob.DirectoryNode"},
                    {"DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting"},
                    {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                    {"DevReqExtStartJob.CustomSetting", "ReqStartJob.CustomSetting"},
                    {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
                    {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // The response copies Result, Message and PrintObjectSetting; PrintObjectSetting
                // appears in both tables, once in each direction.
                var serialTable = (new string[,]
                {
                    {"DevResExtStartJob.Result", "ResStartJob.Result"},
                    {"DevResExtStartJob.Message", "ResStartJob.Message"},
                    {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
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
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtStartJob input, ref SequencePullReqULocal.ReqStartJob output)
        {
            // A null output is replaced with a new ReqStartJob and returned through ref; otherwise
            // the caller's object is filled.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqStartJob();
            }
            // False, matching every message-to-SDK copy in which column 0 names the input type.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResStartJob input, ref MessagePullDevResULocal.DevResExtStartJob output)
        {
            // A null output gets a new DevResExtStartJob, which the caller receives through ref.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtStartJob();
            }
            // True, matching every SDK-to-message copy in which column 0 names the output type.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
