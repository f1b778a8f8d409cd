using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// AppReqExtGetDeviceInfo
    /// Body of Message
    /// </summary>
    /// <remarks>
    /// OpenAPI
    /// </remarks>
    public class AppReqExtGetDeviceInfo : DataModelsBase
    {
        #region variable

        /// <summary>
        /// FunctionVersion is the only content of this device-info request.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public AppReqExtGetDeviceInfo()
        {
            // Stays null unless it is set, so the XML can leave out the version.
            this.m_FunctionVersion = null;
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
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserializes this instance from an xml string.
        /// </summary>
        /// <param name="s">This is parameter.</param>
        /// <returns>AppReqExtGetDeviceInfo</returns>
        /// <exception cref="ApplicationException"></exception>
        public AppReqExtGetDeviceInfo XmlDeserialize(string s)
        {
            // The cast relies on the base deserializer producing this type and throws
            // InvalidCastException otherwise.
            return (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone(instance is different)</returns>
        public AppReqExtGetDeviceInfo Clone()
        {
            AppReqExtGetDeviceInfo cloneInstance = new AppReqExtGetDeviceInfo();
            // A null version stays null in the clone.
            if(m_FunctionVersion != null )
            {
                cloneInstance.FunctionVersion = m_FunctionVersion.Clone();
            }
            return cloneInstance;
        }

        /// <summary>
        /// determines whether the specified value is the same value with this instance
        /// </summary>
        /// <param name="obj">other value</param>
        /// <returns>true: the same value, false: not the same value</returns>
        /// <exception cref="ApplicationException"></exception>
        public bool Equals(AppReqExtGetDeviceInfo obj)
        {
            if (obj != null)
            {
                // Two requests with no version are equal. A version on one side only makes them
                // unequal.
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #endregion

        #region property

        /// <summary>
        /// Version of API Function
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        #endregion
    }
}
