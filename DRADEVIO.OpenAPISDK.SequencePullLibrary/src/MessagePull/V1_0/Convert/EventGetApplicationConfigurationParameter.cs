/*
 * Converts the get-application-configuration exchange. ToReqSdkIF copies the message-layer
 * DevReqExtGetApplicationConfiguration request into the SDK's ReqGetApplicationConfiguration, and
 * ToResMessage copies the SDK's ResGetApplicationConfiguration answer back into a
 * DevResExtGetApplicationConfiguration message. The constructor fills one table for each
 * direction, and each method passes its table to CopyValue.CopyTo. The tables are assigned only in
 * the constructor and are read on every call.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtGetApplicationConfigurationNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtGetApplicationConfigurationNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// get configuration process parameter converter
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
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
        public EventGetApplicationConfigurationParameter()
        {
            //initialize request parameter
            {
                // Four request rows, each naming the message-layer member first and the SDK member
                // second, with matching names on both sides. The strings are not checked by the
                // compiler, so they must be kept in step with the types by hand.
                var serialTable = (new string[,]
                {
                    {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                    {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                    {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                    {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // Result and PrintSetting are the only members listed for the copy back into
                // DevResExtGetApplicationConfiguration.
                var serialTable = (new string[,]
                {
                    {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                    {"DevResExtGetApplicationConfiguration.PrintSetting", "ResGetApplicationConfiguration.PrintSetting"}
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
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtGetApplicationConfiguration input, ref SequencePullReqULocal.ReqGetApplicationConfiguration output)
        {
            // A null output is replaced with a new ReqGetApplicationConfiguration that the caller
            // receives through ref; otherwise the given object is filled.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqGetApplicationConfiguration();
            }
            // False for this message-to-SDK copy, where column 0 names the input type.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResGetApplicationConfiguration input, ref MessagePullDevResULocal.DevResExtGetApplicationConfiguration output)
        {
            // A null output is created here and passed back through ref, as in ToReqSdkIF.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtGetApplicationConfiguration();
            }
            // True for this SDK-to-message copy, where column 0 names the output type
            // DevResExtGetApplicationConfiguration rather than the input.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
