/*
 * Converts the SDK's CommonLibrarySetting into the message layer's class of the same name, copying
 * the LogInfo and CheckDataInfo members through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessagePullInitCOLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.CommonLibrarySettingNS;

using SequencePullInitCOLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// Common library setting parameter converter
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// parameter correspondence table
        /// </summary>
        private string[,] m_ParameterTable;

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            //parameter correspondence table
            var serialTable = (new string[,]
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            });
            // Both columns carry the same type name, since the SDK and message-layer classes are
            // both called CommonLibrarySetting.
            m_ParameterTable = serialTable;
        }
        #endregion

        #region public methods
        /// <summary>
        /// parameter copy
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        public MessagePullInitCOLocal.CommonLibrarySetting ToMessage(SequencePullInitCOLocal.CommonLibrarySetting input)
        {
            // Unlike the ref-based converters, ToMessage builds a fresh output on every call, so
            // the caller never supplies one.
            MessagePullInitCOLocal.CommonLibrarySetting output = new MessagePullInitCOLocal.CommonLibrarySetting();
            // True, the value every SDK-to-message copy here passes.
            new CopyValue().CopyTo(true, m_ParameterTable, input, output);

            // The caller receives the newly built object, with the listed members copied from
            // input.
            return output;
        }
        #endregion
    }
}
