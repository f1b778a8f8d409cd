/*
 * Converts the delete-object exchange in both directions. ToReqSdkIF copies a
 * DevReqExtDeleteObject message request into the SDK's ReqDeleteObject using the six-row request
 * table, and ToResMessage copies the SDK's ResDeleteObject answer into a DevResExtDeleteObject
 * message using the one-row response table. Both methods create the output when the caller passes
 * null and leave the copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtDeleteObjectNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtDeleteObjectNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// delete object process parameter converter
    /// </summary>
    internal class EventDeleteObjectParameter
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
        public EventDeleteObjectParameter()
        {
            //initialize request parameter
            {
                // Request rows put the message-layer path first and the SDK path second. Besides
                // the ApplicationRegistration, DeviceInformation, Session and User rows found in
                // most request tables here, this one lists DirectoryNode and PrintObjectSetting.
                var serialTable = (new string[,]
                {
                    {"DevReqExtDeleteObject.ApplicationRegistration", "ReqDeleteObject.ApplicationRegistration"},
                    {"DevReqExtDeleteObject.DeviceInformation", "ReqDeleteObject.DeviceInformation"},
                    {"DevReqExtDeleteObject.Session", "ReqDeleteObject.Session"},
                    {"DevReqExtDeleteObject.User", "ReqDeleteObject.User"},
                    {"DevReqExtDeleteObject.DirectoryNode", "ReqDeleteObject.DirectoryNode"},
                    {"DevReqExtDeleteObject.PrintObjectSetting", "ReqDeleteObject.PrintObjectSetting"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // Result is the only response member listed, so it is the only path CopyTo
                // receives for the answer.
                var serialTable = (new string[,]
                {
                    {"DevResExtDeleteObject.Result", "ResDeleteObject.Result"}
                });
                m_ResParameterTable = serialTable;
            }
        }
        #endregion

        #region public method

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResDeleteObject input, ref MessagePullDevResULocal.DevResExtDeleteObject output)
        {
            // When the caller passes null, a new DevResExtDeleteObject is handed back through the
            // ref parameter; a non-null output is filled as given.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtDeleteObject();
            }
            // True here: the input is the SDK type, while column 0 names the message type
            // DevResExtDeleteObject.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( request parameter )
        /// </summary>
        /// <param name="input">reference parameter (Message)</param>
        /// <param name="output">copy destination parameter (SDK)</param>
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtDeleteObject input, ref SequencePullReqULocal.ReqDeleteObject output)
        {
            // A null output becomes a new ReqDeleteObject that is visible to the caller through
            // ref.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqDeleteObject();
            }
            // False here, as in the other message-to-SDK copies; a new CopyValue is created on
            // each call.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }
        #endregion
    }
}
