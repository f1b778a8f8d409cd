/*
 * Converts the get-screen exchange. ToReqSdkIF turns the message-layer DevReqExtGetScreen request
 * into the SDK's ReqGetScreen, and ToResMessage turns the SDK's ResGetScreen answer into a
 * DevResExtGetScreen message. The constructor builds a six-row request table and a two-row
 * response table. Each method creates its output when given null and then passes its own table to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtGetScreenNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtGetScreenNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// get screen information process parameter converter
    /// </summary>
    internal class EventGetScreenParameter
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
        public EventGetScreenParameter()
        {
            //initialize request parameter
            {
                // Request rows, message path then SDK path; EventInfo and Langcode are listed next
                // to the identification members ApplicationRegistration, DeviceInformation,
                // Session and User.
                var serialTable = (new string[,]
                {
                    {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                    {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                    {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                    {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                    {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                    {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // Result and Screen are the only response members handed to CopyTo.
                var serialTable = (new string[,]
                {
                    {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                    {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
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
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtGetScreen input, ref SequencePullReqULocal.ReqGetScreen output)
        {
            // A null output is replaced by a new ReqGetScreen, which reaches the caller because
            // output is ref.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqGetScreen();
            }
            // False here, where the first column names the input type.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResGetScreen input, ref MessagePullDevResULocal.DevResExtGetScreen output)
        {
            // A null output gets a new DevResExtGetScreen, which is returned through ref.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtGetScreen();
            }
            // True here, where the first column names the output type rather than the input.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
