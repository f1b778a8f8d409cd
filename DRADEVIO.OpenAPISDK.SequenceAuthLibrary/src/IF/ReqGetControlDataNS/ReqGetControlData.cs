/*
 * A request object derived from DataModelsBase that bundles an ApplicationRegistration, a
 * DeviceInformation, an ObtainCondition and a Langcode string. XmlSerialize and XmlDeserialize
 * pass through to the base class and only give the results this class's type. Clone builds a new
 * instance and fills it from each member's own Clone. Equals compares the four members in order
 * and stops at the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS
{
    public class ReqGetControlData : DataModelsBase
    {
        #region Field
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private ObtainCondition m_ObtainCondition;
        private String m_Langcode;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ReqGetControlData()
        {
            // Langcode is not assigned here, but as a reference field it is already null, so all
            // four members start null.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_ObtainCondition = null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Xmlシリアライズ処理
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Calls the base implementation directly and returns its string unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlをデシリアライズする
        /// </summary>
        /// <param name="s">XML文字列</param>
        public ReqGetControlData XmlDeserialize(string s)
        {
            // The base result is cast to this type: a null result stays null, while an object of
            // another type makes the cast throw InvalidCastException.
            return (ReqGetControlData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        public ReqGetControlData Clone()
        {
            ReqGetControlData obj = new ReqGetControlData();
            // Each nested member is copied with its own Clone only when present, so null members
            // stay null in the copy instead of throwing.
            if (m_ApplicationRegistration != null)
            {
                obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                obj.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_ObtainCondition != null)
            {
                obj.ObtainCondition = m_ObtainCondition.Clone();
            }
            // Langcode is a string and is shared by reference, which is enough since strings are
            // immutable.
            obj.Langcode = m_Langcode;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(ReqGetControlData target)
        {
            // Casting to System.Object makes this a reference null check that no overloaded ==
            // operator can change.
            if ((System.Object)target != null)
            {
                // Each member matches when null on both sides, or when the target's member Equals
                // this one's. A member that is null on just one side returns false at once.
                if ((ApplicationRegistration == null && target.ApplicationRegistration != null) || (ApplicationRegistration != null && target.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (ApplicationRegistration != null && target.ApplicationRegistration != null)
                {
                    if (target.ApplicationRegistration.Equals(ApplicationRegistration) == false)
                    {
                        return false;
                    }
                }
                if ((DeviceInformation == null && target.DeviceInformation != null) || (DeviceInformation != null && target.DeviceInformation == null))
                {
                    return false;
                }
                else if (DeviceInformation != null && target.DeviceInformation != null)
                {
                    if (target.DeviceInformation.Equals(DeviceInformation) == false)
                    {
                        return false;
                    }
                }
                if ((ObtainCondition == null && target.ObtainCondition != null) || (ObtainCondition != null && target.ObtainCondition == null))
                {
                    return false;
                }
                else if (ObtainCondition != null && target.ObtainCondition != null)
                {
                    if (target.ObtainCondition.Equals(ObtainCondition) == false)
                    {
                        return false;
                    }
                }
                // Langcode is compared with ordinal, case-sensitive String.Equals, so "ja" and
                // "JA" differ.
                if ((Langcode == null && target.Langcode != null) || (Langcode != null && target.Langcode == null))
                {
                    return false;
                }
                else if (Langcode != null && target.Langcode != null)
                {
                    if (target.Langcode.Equals(Langcode) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // Setters store the given reference without copying it, so the caller still shares
            // that object. Clone is the way to get a copy.
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }
        /// <summary>
        /// ObtainCondition
        /// </summary>
        public ObtainCondition ObtainCondition
        {
            get { return m_ObtainCondition; }
            set { m_ObtainCondition = value; }
        }
        /// <summary>
        /// Langcode
        /// </summary>
        public String Langcode
        {
            get { return m_Langcode; }
            set { m_Langcode = value; }
        }
        #endregion
    }
}
