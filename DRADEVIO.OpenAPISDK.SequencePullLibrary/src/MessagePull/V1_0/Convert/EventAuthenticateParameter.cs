/*
 * Converts both sides of the authenticate exchange. ToReqSdkIF turns the message-layer
 * DevReqExtAuthenticate request into the SDK's ReqAuthenticate, and ToResMessage turns the SDK's
 * ResAuthenticate answer into the message-layer DevResExtAuthenticate. The constructor builds a
 * request table and a response table of property-path pairs, and each method hands its own table
 * to CopyValue.CopyTo with the input and output. Both tables list the message-layer type in column
 * 0, and the Boolean given to CopyTo differs between the two directions.
 */
using System;
using System.Collections.Generic;
using MessagePullDevReqDCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtAuthenticateNS;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtAuthenticateNS;

using SequencePullResDCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;
using SequencePullReqULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// Authenticate process parameter converter
    /// </summary>
    internal class EventAuthenticateParameter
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
        public EventAuthenticateParameter()
        {
            //initialize request parameter
            {
                // Ten request rows, each mapping a member to the same-named member on
                // ReqAuthenticate, with names such as theSignedForm kept exactly as spelled. The
                // paths are strings the compiler does not check against the types, so a renamed
                // member needs its row changed by hand.
                var serialTable = (new string[,]
                {
                    {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                    {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                    {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                    {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                    {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                    {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                    {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                    {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                    {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                    {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"}
                });
                m_ReqParameterTable = serialTable;
            }

            //initialize response parameter
            {
                // Five response rows: Result, User, Track, Message and UserInformation are the
                // only members listed for the trip back to the message layer.
                var serialTable = (new string[,]
                {
                    {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                    {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                    {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                    {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                    {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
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
        public void ToReqSdkIF(MessagePullDevReqDCLocal.DevReqExtAuthenticate input, ref SequencePullReqULocal.ReqAuthenticate output)
        {
            // A null output is replaced by a new ReqAuthenticate, which reaches the caller through
            // the ref parameter; otherwise the caller's object is filled.
            if (output == null)
            {
                output = new SequencePullReqULocal.ReqAuthenticate();
            }
            // False goes with the message-to-SDK direction, where column 0 names the input type
            // DevReqExtAuthenticate.
            new CopyValue().CopyTo(false, m_ReqParameterTable, input, output);
        }

        /// <summary>
        /// parameter copy ( response parameter )
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (Message)</param>
        public void ToResMessage(SequencePullResDCLocal.ResAuthenticate input, ref MessagePullDevResULocal.DevResExtAuthenticate output)
        {
            // As in ToReqSdkIF, a null output is created here and returned to the caller through
            // ref.
            if (output == null)
            {
                output = new MessagePullDevResULocal.DevResExtAuthenticate();
            }
            // True goes with the SDK-to-message direction: the input is ResAuthenticate, while
            // column 0 names DevResExtAuthenticate, the output type.
            new CopyValue().CopyTo(true, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
