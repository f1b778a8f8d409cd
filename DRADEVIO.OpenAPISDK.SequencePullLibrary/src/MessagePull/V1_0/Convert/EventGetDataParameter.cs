/*
 * Converts the get-data exchange in both directions. ToReqSdkIF copies the message-layer
 * DevReqExtGetData request into the SDK's ReqGetData through a seven-row table. ToResMessage
 * copies the SDK's ResGetData answer into a DevResExtGetData message through a ten-row table. The
 * constructor builds both tables once, and each call passes the matching table, input and output
 * to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtGetDataNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtGetDataNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// get object data process parameter converter
    /// </summary>
    internal class EventGetDataParameter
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
        public EventGetDataParameter()
        {
            //initialize request parameter
            {
                // Seven request rows with identical member names on both sides; Screen,
                // ObtainCondition and Langcode are listed along with the shared identification
                // members. The paths are unchecked strings, so any member rename means editing the
                // row.
                var serialTable = (new string[,]
                {
                    {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                    {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                    {"DevReqExtGetData.Session", "ReqGetData.Session"},
                    {"DevReqExtGetData.User", "ReqGetData.User"},
                    {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                    {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                    {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // Ten response rows, the largest response table here; it lists directory,
                // print-object, control, bitmap and file-name members along with Result, Type,
                // Message and PollingEnd.
                var serialTable = (new string[,]
                {
                    {"DevResExtGetData.Result", "ResGetData.Result"},
                    {"DevResExtGetData.Type", "ResGetData.Type"},
                    {"DevResExtGetData.DirectoryList", "ResGetData.DirectoryList"},
                    {"DevResExtGetData.PrintObjectData", "ResGetData.PrintObjectData"},
                    {"DevResExtGetData.Message", "ResGetData.Message"},
                    {"DevResExtGetData.PollingEnd", "ResGetData.PollingEnd"},
                    {"DevResExtGetData.ControlList", "ResGetData.ControlList"},
                    {"DevResExtGetData.BitmapInfo", "ResGetData.BitmapInfo"},
                    {"DevResExtGetData.FileName", "ResGetData.FileName"},
                    {"DevResExtGetData.theSignedForm", "ResGetData.theSignedForm"}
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
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtGetData input, ref SequencePullReqULocal.ReqGetData output)
        {
            // A null output is replaced with a new ReqGetData, which the caller receives through
            // ref; a non-null output is filled in place.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqGetData();
            }
            // False for the message-to-SDK direction, where column 0 names DevReqExtGetData, the
            // input.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResGetData input, ref MessagePullDevResULocal.DevResExtGetData output)
        {
            // A null output gets a new DevResExtGetData, which is returned through the ref
            // parameter.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtGetData();
            }
            // True for the SDK-to-message direction: column 0 names DevResExtGetData, which is the
            // output here.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
