/*
 * Models a settings confirmation response holding a Result and an Item string, with XML conversion
 * delegated to DataModelsBase. Clone gives the copy its own Result while sharing the immutable
 * Item string, and Equals compares Result and then Item, treating two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS
{
    /// <summary>
    /// Settings Confirmation Response
    /// </summary>
    public class ResConfirm : DataModelsBase
    {
        /// <summary>
        /// Initialize constructor
        /// </summary>
        public ResConfirm()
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
        public ResConfirm XmlDeserialize(String s) {
            // Narrows the base method's result to this type.
            return (ResConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone Objects
        /// </summary>
        /// <returns>The clone object</returns>
        public ResConfirm Clone()
        {
            ResConfirm copy = new ResConfirm();

            // Result is cloned only when it is non-null, so Clone is never called on null.
            if (m_Result != null)
            {
                copy.Result = m_Result.Clone();
            }
            // Item is an immutable string, so the copy is unaffected when the original's Item is
            // later reassigned.
            copy.Item = m_Item;
            return copy;
        }

        /// <summary>
        /// This is an overload for this type, not an override of Object.Equals.
        /// </summary>
        public Boolean Equals(ResConfirm obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Result is checked first: both null passes, one null fails, and otherwise Result's
            // Equals decides on the argument's value.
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
            // Item uses ordinal, case-sensitive String.Equals, so "Yes" and "yes" are unequal.
            if (m_Item == null && obj.Item != null || m_Item != null && obj.Item == null)
            {
                return false;
            }
            else if (m_Item != null && obj.Item != null)
            {
                if (obj.Item.Equals(m_Item) == false)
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
        /// Any string, including null, is accepted, and nothing here checks the content.
        /// </summary>
        private  String m_Item;
        /// <summary>
        /// Item
        /// </summary>
        public String Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }

    }

}
