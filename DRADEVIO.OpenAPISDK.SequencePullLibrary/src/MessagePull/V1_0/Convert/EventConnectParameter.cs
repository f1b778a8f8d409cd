using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtConnectNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtConnectNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// connect process parameter converter
    /// </summary>
    internal class EventConnectParameter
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
        public EventConnectParameter()
        {
            //initialize request parameter
            {
                // Connect happens before any session exists, so this request carries no Session or
                // User, only the registration, the device details and Langcode.
                var serialTable = (new string[,]
                {
                    {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                    {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                    {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // The response hands the Session to the message side, and later requests in the
                // other converters carry that Session back.
                var serialTable = (new string[,]
                {
                    {"DevResExtConnect.Result", "ResConnect.Result"},
                    {"DevResExtConnect.Session", "ResConnect.Session"}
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
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtConnect input, ref SequencePullReqULocal.ReqConnect output)
        {
            // If the caller passes null, a new ReqConnect is created and handed back through the
            // ref parameter.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqConnect();
            }
            // The false flag marks a copy from the message side to the SDK side.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResConnect input, ref MessagePullDevResULocal.DevResExtConnect output)
        {
            // If the caller passes null, a new DevResExtConnect is created and handed back through
            // the ref parameter.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtConnect();
            }
            // The true flag marks a copy from the SDK side to the message side.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
