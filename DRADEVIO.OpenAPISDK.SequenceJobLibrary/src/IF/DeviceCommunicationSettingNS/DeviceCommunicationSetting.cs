/*
 * Groups four optional settings objects into one document that can be turned into XML text and
 * back through the shared base class. XmlSerialize and XmlDeserialize hide the base versions with
 * new so callers get a typed result. Clone copies each non-null member by calling that member's
 * own Clone, and Equals compares the four members in order with the rule that two nulls match and
 * one null does not. All four members start as null in the constructor, so a freshly built
 * instance serializes and compares as an empty setting.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    public class DeviceCommunicationSetting : CommonLibrary.IF.DataModelsBase
    {
        private SendSetting m_SendSetting;
        private ReceiveSetting m_ReceiveSetting;
        private FunctionVersionSetting m_FunctionVersionSetting;
        private DeviceLoginSetting m_DeviceLoginSetting;

        public DeviceCommunicationSetting()
        {
            m_SendSetting = null;
            m_ReceiveSetting = null;
            m_FunctionVersionSetting = null;
            m_DeviceLoginSetting = null;
        }

        #region method
        /// <summary>
        /// Serialize by XmlSeriaize
        /// </summary>
        /// <returns>Serialized Xml character column</returns>
        public new String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize by XmlDeseriaize
        /// </summary>
        /// <param name="s">Serialized Xml character column</param>
        /// <returns>Deserialized instance of ResConfirm class</returns>
        public new DeviceCommunicationSetting XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // if the base returns null, the cast yields null.
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns>Cloned instance</returns>
        public DeviceCommunicationSetting Clone()
        {
            // Each member is cloned separately, so the copy shares no settings object with this
            // instance; members that are null here stay null in the copy because the constructor
            // sets them so.
            DeviceCommunicationSetting target = new DeviceCommunicationSetting();

            //Copy
            if (null != this.m_SendSetting)
            {
                target.SendSetting = this.m_SendSetting.Clone();
            }

            if (null != this.m_ReceiveSetting)
            {
                target.ReceiveSetting = this.m_ReceiveSetting.Clone();
            }

            if (null != this.m_FunctionVersionSetting)
            {
                target.FunctionVersionSetting = this.m_FunctionVersionSetting.Clone();
            }

            if (null != this.m_DeviceLoginSetting)
            {
                target.DeviceLoginSetting = this.m_DeviceLoginSetting.Clone();
            }


            return target;
        }

        /// <summary>
        /// Compare
        /// </summary>
        /// <param name="obj">ResConfirm class instance</param>
        /// <returns>true: The compare object instance and value is the same.
        /// false: The compare object instance or value is not the same.</returns>
        public bool Equals(DeviceCommunicationSetting obj)
        {
            // Example: if the first three members match and only one side has a login setting, the
            // method returns false at the login check; if both lack it, it returns true.
            if (null != obj)
            {
                //SendSetting
                if (null == this.m_SendSetting && null != obj.SendSetting || null != this.m_SendSetting && null == obj.SendSetting) { return false; }
                if (null != this.m_SendSetting && null != obj.SendSetting) { if (!obj.SendSetting.Equals(this.m_SendSetting)) { return false; } }

                //ReceiveSetting
                if (null == this.m_ReceiveSetting && null != obj.ReceiveSetting || null != this.m_ReceiveSetting && null == obj.ReceiveSetting) { return false; }
                if (null != this.m_ReceiveSetting && null != obj.ReceiveSetting) { if (!obj.ReceiveSetting.Equals(this.m_ReceiveSetting)) { return false; } }

                //FunctionVersionSetting
                if (null == this.m_FunctionVersionSetting && null != obj.FunctionVersionSetting || null != this.m_FunctionVersionSetting && null == obj.FunctionVersionSetting) { return false; }
                if (null != this.m_FunctionVersionSetting && null != obj.FunctionVersionSetting) { if (!obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting)) { return false; } }

                //DeviceLoginSetting
                if (null == this.m_DeviceLoginSetting && null != obj.DeviceLoginSetting || null != this.m_DeviceLoginSetting && null == obj.DeviceLoginSetting) { return false; }
                if (null != this.m_DeviceLoginSetting && null != obj.DeviceLoginSetting) { if (!obj.DeviceLoginSetting.Equals(this.m_DeviceLoginSetting)) { return false; } }


                return true;
            }

            return false;
        }
        #endregion

        #region property


        /// <summary>
        /// The setters store the reference they are given without copying, unlike Clone, so a
        /// caller that keeps the object can still change this setting afterwards.
        /// </summary>
        public SendSetting SendSetting
        {
            get { return m_SendSetting; }
            set { m_SendSetting = value; }
        }
        public ReceiveSetting ReceiveSetting
        {
            get { return m_ReceiveSetting; }
            set { m_ReceiveSetting = value; }
        }

        public FunctionVersionSetting FunctionVersionSetting
        {
            get { return m_FunctionVersionSetting; }
            set { m_FunctionVersionSetting = value; }
        }

        public DeviceLoginSetting DeviceLoginSetting
        {
            get { return m_DeviceLoginSetting; }
            set { m_DeviceLoginSetting = value; }
        }

        #endregion
    }
}
