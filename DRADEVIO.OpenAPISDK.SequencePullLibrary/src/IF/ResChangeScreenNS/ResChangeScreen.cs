/*
 * Models the response to a screen switch, which carries only a Result, with XML conversion
 * delegated to DataModelsBase. Clone deep-copies the Result through its own Clone, and Equals, an
 * overload rather than an override of Object.Equals, compares the Result under null-aware rules.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResChangeScreenNS
{
    /// <summary>
    /// Screen switching response
    /// </summary>
    public class ResChangeScreen : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResChangeScreen()
        {
            m_Result = null;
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
        public ResChangeScreen XmlDeserialize(String s) {
            // Narrows the base method's result to this type; a null result stays null.
            return (ResChangeScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResChangeScreen Clone()
        {
            ResChangeScreen copy = new ResChangeScreen();

            // A null Result stays null in the copy.
            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            return copy;
        }

        public Boolean Equals(ResChangeScreen obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Two null Results count as equal and exactly one null is unequal; otherwise Result's
            // own Equals decides, called on the argument's value.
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

            return true;
        }

        /// <summary>
        /// This is the only field, and Clone and Equals handle just this one, so a field added here
        /// is neither copied nor compared unless both methods are extended.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result m_Result;
        /// <summary>
        /// Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

    }

}
