/*
 * Models a confirm request made of an application registration and an item string, serializable to
 * and from XML through DataModelsBase. The registration starts null. Clone clones it only when
 * present, and Equals compares it through its own Equals after checking that both sides agree on
 * whether it is present. ConfirmParameter.ToReqMessage copies both properties into the outgoing
 * message.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS
{
    /// <summary>
    /// ReqConfirm
    /// </summary>
    public class ReqConfirm : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration = default;
        private String m_Item = default;

        #region ReqConfirm

        /// <summary>
        /// ReqConfirm
        /// </summary>
        public ReqConfirm()
        {
            // Repeats the field default, so a new request has no registration until one is set.
            this.m_ApplicationRegistration = null;
        }

        #endregion

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>String Xml</returns>
        public String XmlSerialize()
        {
            // Returns the base class's XML for this object without changes.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">String Xml</param>
        /// <returns>ReqConfirm</returns>
        public ReqConfirm XmlDeserialize(String s)
        {
            // A null base result stays null after the cast; any other object that is not a
            // ReqConfirm throws InvalidCastException.
            return (ReqConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ReqConfirm</returns>
        public ReqConfirm Clone()
        {
            ReqConfirm clone = new ReqConfirm();
            // Guarded to avoid calling Clone on null; otherwise the clone's registration stays
            // null.
            if (this.m_ApplicationRegistration != null) { clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone(); }
            clone.Item = this.m_Item;
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">ReqConfirm</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(ReqConfirm obj)
        {
            // A null argument returns false. Whether the registration is present is checked before
            // its Equals runs, and Item is then compared as exact text.
            if (obj != null)
            {
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if ((this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null) && (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)))
                {
                    return false;
                }
                if ((this.m_Item == null && obj.Item != null) || (this.m_Item != null && obj.Item == null))
                {
                    return false;
                }
                if ((this.m_Item != null && obj.Item != null) && (!obj.Item.Equals(this.m_Item)))
                {
                    return false;
                }
                // Reached only when both the registration and Item pass.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region ReqConfirm Property

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            // Stores the caller's instance, not a copy, so later edits to it change this request.
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// Item
        /// </summary>
        public String Item
        {
            get
            {
                return this.m_Item;
            }
            set
            {
                this.m_Item = value;
            }
        }
        #endregion
    }
}
