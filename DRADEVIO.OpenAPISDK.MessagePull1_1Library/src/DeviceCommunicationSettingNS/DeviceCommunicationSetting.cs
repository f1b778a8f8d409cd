/*
 * Holds three optional parts of a device communication setup: a SendSetting, a ReceiveSetting with
 * port, SSL, certificate path and timeouts, and a FunctionVersionSetting. XML conversion is
 * forwarded to DataModelsBase. Clone and Equals go through the three parts in the order send,
 * receive, function version, handing each to that part's own Clone or Equals. All parts start
 * null, and none is required by this code.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Unlike ReceiveSetting and OpenAPIVersion, which have no base class, this type derives from
    /// DataModelsBase and so carries the XML conversion methods.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase
    {
        #region variable

        private SendSetting m_SendSetting;
        private ReceiveSetting m_ReceiveSetting;
        private FunctionVersionSetting m_FunctionVersionSetting;
        #endregion

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public DeviceCommunicationSetting()
        {
            // A null part is what Clone and Equals treat as absent; the setters also accept null,
            // which puts a part back in that state.
            this.m_SendSetting = null;
            this.m_ReceiveSetting = null;
            this.m_FunctionVersionSetting = null;
        }

        #endregion
        #region method

        /// <summary>
        /// serializes this instance as an xml string.
        /// </summary>
        /// <returns>xml string</returns>
        /// <exception cref="ApplicationException"></exception>
        public string XmlSerialize()
        {
            // Forwards to the DataModelsBase implementation; failures there reach the caller
            // unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserializes this instance from an xml string.
        /// </summary>
        /// <param name="s">This is parameter.</param>
        /// <returns>DeviceCommunicationSetting</returns>
        /// <exception cref="ApplicationException"></exception>
        public DeviceCommunicationSetting XmlDeserialize(string s)
        {
            // A null from the base stays null, and an object of any other type makes the cast
            // throw InvalidCastException.
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone(instance is different)</returns>
        public DeviceCommunicationSetting Clone()
        {
            // Parts that are null in the source stay null in the new instance, which starts that
            // way.
            DeviceCommunicationSetting cloneInstance = new DeviceCommunicationSetting();
            if(m_SendSetting != null )
            {
                cloneInstance.SendSetting = m_SendSetting.Clone();
            }
            if(m_ReceiveSetting != null )
            {
                // ReceiveSetting.Clone copies its five values into a new instance, so changing the
                // copy's port or timeout leaves the source unchanged.
                cloneInstance.ReceiveSetting = m_ReceiveSetting.Clone();
            }
            if(m_FunctionVersionSetting != null )
            {
                cloneInstance.FunctionVersionSetting = m_FunctionVersionSetting.Clone();
            }
            return cloneInstance;
        }

        /// <summary>
        /// determines whether the specified value is the same value with this instance
        /// </summary>
        /// <param name="obj">other value</param>
        /// <returns>true: the same value, false: not the same value</returns>
        /// <exception cref="ApplicationException"></exception>
        public bool Equals(DeviceCommunicationSetting obj)
        {
            // A null argument gives false; after that, the first part that differs returns false
            // without checking the rest.
            if (obj != null)
            {
                // One side null is a mismatch, both null passes, and both present defers to the
                // part's Equals, called on the argument's part.
                if (this.m_SendSetting == null && obj.SendSetting != null ||
                    this.m_SendSetting != null && obj.SendSetting == null)
                {
                    return false;
                }
                else if (this.m_SendSetting != null && obj.SendSetting != null)
                {
                    if (!obj.SendSetting.Equals(this.m_SendSetting))
                    {
                        return false;
                    }
                }
                if (this.m_ReceiveSetting == null && obj.ReceiveSetting != null ||
                    this.m_ReceiveSetting != null && obj.ReceiveSetting == null)
                {
                    return false;
                }
                else if (this.m_ReceiveSetting != null && obj.ReceiveSetting != null)
                {
                    // ReceiveSetting.Equals compares all five of its values, so settings that
                    // differ only in KeepAliveTimeout, say 5 against 10, are unequal here.
                    if (!obj.ReceiveSetting.Equals(this.m_ReceiveSetting))
                    {
                        return false;
                    }
                }
                if (this.m_FunctionVersionSetting == null && obj.FunctionVersionSetting != null ||
                    this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting != null)
                {
                    if (!obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting))
                    {
                        return false;
                    }
                }
                // e.g. two instances with equal ReceiveSettings and the other two parts null on
                // both sides are equal.
                return true;
            }
            return false;
        }

        #endregion
        #region property

        //<summary>
        //Device connection setting
        //</summary>
        public SendSetting SendSetting
        {
            get
            {
                return this.m_SendSetting;
            }
            set
            {
                this.m_SendSetting = value;
            }
        }

        //<summary>
        //openAPI receiving object settings
        //</summary>
        public ReceiveSetting ReceiveSetting
        {
            get
            {
                return this.m_ReceiveSetting;
            }
            set
            {
                this.m_ReceiveSetting = value;
            }
        }

        //<summary>
        //Function version settings
        //</summary>
        public FunctionVersionSetting FunctionVersionSetting
        {
            get
            {
                return this.m_FunctionVersionSetting;
            }
            set
            {
                this.m_FunctionVersionSetting = value;
            }
        }

        #endregion
    }
}
