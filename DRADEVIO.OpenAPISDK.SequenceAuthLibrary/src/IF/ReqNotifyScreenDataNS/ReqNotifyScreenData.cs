/*
 * A request object derived from DataModelsBase that carries an ApplicationRegistration, a
 * DeviceInformation, a Screen, a ValueListList named ControlValueList and a Langcode string.
 * XmlSerialize and XmlDeserialize pass through to the base class, with the deserialized result
 * cast to this type. Clone copies each present member through its own Clone and shares Langcode.
 * Equals compares the five members in declaration order and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS
{
    public class ReqNotifyScreenData : DataModelsBase
    {
        #region Field
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Screen m_Screen;
        /// <summary>
        /// ControlValueList uses the ValueListList type from the Common namespace; this class uses
        /// only its Clone and Equals.
        /// </summary>
        private Common.ValueListListNS.ValueListList m_ControlValueList;
        private String m_Langcode;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ReqNotifyScreenData()
        {
            // Langcode is left out here but is null by default anyway, so every member starts
            // null.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Screen = null;
            m_ControlValueList = null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Xmlシリアライズ処理
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Returns the base class's XML string unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlをデシリアライズする
        /// </summary>
        /// <param name="s">XML文字列</param>
        public ReqNotifyScreenData XmlDeserialize(string s)
        {
            // A null base result stays null; a result of another type makes the cast throw
            // InvalidCastException.
            return (ReqNotifyScreenData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        public ReqNotifyScreenData Clone()
        {
            // The new instance starts with all members null, so members that are null here need no
            // step.
            ReqNotifyScreenData obj = new ReqNotifyScreenData();
            if (m_ApplicationRegistration != null)
            {
                obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                obj.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_Screen != null)
            {
                obj.Screen = m_Screen.Clone();
            }
            // The control value list is copied through ValueListList.Clone, so the copy holds what
            // that method returns rather than this request's list reference.
            if (m_ControlValueList != null)
            {
                obj.ControlValueList = m_ControlValueList.Clone();
            }
            // Langcode is assigned even when null, which leaves the copy's null as it was.
            obj.Langcode = m_Langcode;
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(ReqNotifyScreenData target)
        {
            // The cast to System.Object keeps this a reference check that no == operator on the
            // type can alter.
            if ((System.Object)target != null)
            {
                // Each nested member matches when both are null or when the target's member Equals
                // this one's. A member that is null on only one side returns false at once.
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
                if ((Screen == null && target.Screen != null) || (Screen != null && target.Screen == null))
                {
                    return false;
                }
                else if (Screen != null && target.Screen != null)
                {
                    if (target.Screen.Equals(Screen) == false)
                    {
                        return false;
                    }
                }
                // Example: requests with equal ApplicationRegistration, DeviceInformation and
                // Screen but different control value lists return false here, before Langcode is
                // checked.
                if ((ControlValueList == null && target.ControlValueList != null) || (ControlValueList != null && target.ControlValueList == null))
                {
                    return false;
                }
                else if (ControlValueList != null && target.ControlValueList != null)
                {
                    if (target.ControlValueList.Equals(ControlValueList) == false)
                    {
                        return false;
                    }
                }
                if ((Langcode == null && target.Langcode != null) || (Langcode != null && target.Langcode == null))
                {
                    return false;
                }
                else if (Langcode != null && target.Langcode != null)
                {
                    // Langcode uses ordinal, case-sensitive String.Equals, so "en" and "EN" are
                    // different.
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
        /// Screen
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }
        /// <summary>
        /// ControlValueList
        /// </summary>
        public Common.ValueListListNS.ValueListList ControlValueList
        {
            // The setter stores the list reference as given, so changes to a shared ValueListList
            // show up in this request. Clone is used to get a separate copy.
            get { return m_ControlValueList; }
            set { m_ControlValueList = value; }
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
