/*
 * Models the response to a request for extended information, holding a Result and a SelectionData,
 * with XML conversion delegated to DataModelsBase. Clone builds separate member instances through
 * their own Clone methods. Equals compares Result and then SelectionData, returns false at the
 * first mismatch and treats two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS
{
    /// <summary>
    /// Response to get extended information
    /// </summary>
    public class ResGetControlData : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResGetControlData()
        {
            // Both members start null, and a response with neither one set equals another such
            // response.
            m_Result = null;
            m_SelectionData = null;
        }

        /// <summary>
        /// Object serialization
        /// </summary>
        /// <returns>Serialized results</returns>
        public String XmlSerialize() {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Object deserialize
        /// </summary>
        /// <returns>Deserialized results</returns>
        public ResGetControlData XmlDeserialize(String s) {
            // Narrows the base method's result to this type.
            return (ResGetControlData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResGetControlData Clone()
        {
            ResGetControlData copy = new ResGetControlData();

            // A null Result is left null in the copy.
            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            if (m_SelectionData != null)
            {
                copy.SelectionData = m_SelectionData.Clone();
            }
            return copy;
        }

        /// <summary>
        /// This overload takes this type and does not replace Object.Equals, so hashing and == are
        /// unchanged.
        /// </summary>
        public Boolean Equals(ResGetControlData obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Result is checked first, and a mismatch here returns before SelectionData is read.
            if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
            {
                return false;
            }
            else if (m_Result != null && obj.Result != null)
            {
                if (obj.Result.Equals(m_Result) == false)
                {
                    return false;
                }
            }
            // For SelectionData, both null matches, one null fails, and otherwise SelectionData's
            // own Equals decides.
            if (m_SelectionData == null && obj.SelectionData != null || m_SelectionData != null && obj.SelectionData == null)
            {
                return false;
            }
            else if (m_SelectionData != null && obj.SelectionData != null)
            {
                if (obj.SelectionData.Equals(m_SelectionData) == false)
                {
                    return false;
                }
            }

            return true;
        }

        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// Declared with its full namespace path, like Result above.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.SelectionData m_SelectionData;
        /// <summary>
        /// SelectionData
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SelectionDataNS.SelectionData SelectionData
        {
            get { return m_SelectionData; }
            set { m_SelectionData = value; }
        }

    }

}
