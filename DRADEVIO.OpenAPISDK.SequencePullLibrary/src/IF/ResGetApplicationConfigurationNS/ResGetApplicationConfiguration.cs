/*
 * Models the application information response, holding a Result and a PrintSetting, with XML
 * conversion delegated to DataModelsBase. Clone gives the copy separate Result and PrintSetting
 * instances obtained from their Clone methods. Equals compares Result and then PrintSetting,
 * treating matching nulls as equal and returning false at the first mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS
{
    /// <summary>
    /// Application information response
    /// </summary>
    public class ResGetApplicationConfiguration : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResGetApplicationConfiguration()
        {
            // Both members start null until they are set or filled in by deserialization.
            m_Result = null;
            m_PrintSetting = null;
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
        public ResGetApplicationConfiguration XmlDeserialize(String s) {
            // Narrows the base method's result to this type.
            return (ResGetApplicationConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResGetApplicationConfiguration Clone()
        {
            ResGetApplicationConfiguration copy = new ResGetApplicationConfiguration();

            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            // PrintSetting is cloned only when present, and a null stays null in the copy.
            if (m_PrintSetting != null)
            {
                copy.PrintSetting = m_PrintSetting.Clone();
            }
            return copy;
        }

        /// <summary>
        /// This is an overload for this type only; Object.Equals and == still compare references.
        /// </summary>
        public Boolean Equals(ResGetApplicationConfiguration obj)
        {
            if (obj == null)
            {
                return false;
            }
            // For each member, both null passes, one null fails, and otherwise its own Equals is
            // called on the argument's value.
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
            // Example: if the Results are equal but this PrintSetting is set and the argument's is
            // null, false is returned here.
            if (m_PrintSetting == null && obj.PrintSetting != null || m_PrintSetting != null && obj.PrintSetting == null)
            {
                return false;
            }
            else if (m_PrintSetting != null && obj.PrintSetting != null)
            {
                if (obj.PrintSetting.Equals(m_PrintSetting) == false)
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
        /// PrintSetting is referenced by its full namespace path, and its contents are compared and
        /// copied only through its own methods.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS.PrintSetting m_PrintSetting;
        /// <summary>
        /// PrintSetting
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS.PrintSetting PrintSetting
        {
            get { return m_PrintSetting; }
            set { m_PrintSetting = value; }
        }

    }

}
