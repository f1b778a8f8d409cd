/*
 * Converts the get-control-data exchange. ToReqSdkIF turns a DevReqExtGetControlData message
 * request into the SDK's ReqGetControlData, and ToResMessage turns the SDK's ResGetControlData
 * answer into a DevResExtGetControlData message. The constructor builds a six-row request table
 * and a two-row response table of path pairs. Each method creates its output when given null, then
 * calls CopyValue.CopyTo with its own table.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtGetControlDataNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtGetControlDataNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// get control data process parameter converter
    /// </summary>
    internal class EventGetControlDataParameter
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
        public EventGetControlDataParameter()
        {
            //initialize request parameter
            {
                // Request rows, message path first and SDK path second; ObtainCondition and
                // Langcode join the four identification rows shared with most request tables here.
                var serialTable = (new string[,]
                {
                    {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                    {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                    {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                    {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                    {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                    {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // Only Result and SelectionData are given to CopyTo for the answer.
                var serialTable = (new string[,]
                {
                    {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
                    {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"}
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
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtGetControlData input, ref SequencePullReqULocal.ReqGetControlData output)
        {
            // A null output is replaced by a new ReqGetControlData, which reaches the caller
            // through the ref parameter.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqGetControlData();
            }
            // False, as in each message-to-SDK copy where column 0 names the input type.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResGetControlData input, ref MessagePullDevResULocal.DevResExtGetControlData output)
        {
            // A null output gets a new DevResExtGetControlData, which is returned through ref.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtGetControlData();
            }
            // True, as in each SDK-to-message copy where column 0 names the output type; a fresh
            // CopyValue is made per call.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
