using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS
{
    /// <summary>
    /// StatusInfo
    /// appli→device，getting detailed status
    /// </summary>
    /// <remarks>
    /// OpenAPI
    /// </remarks>
    public class StatusInfo : DataModelsBase
    {
        #region variable

        /// <summary>
        /// TotalStatus is a string and is compared ordinally. The error list is compared by value.
        /// </summary>
        private string m_TotalStatus;
        private ErrorInfoList m_ErrorInfoList;
        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public StatusInfo()
        {
            // Null error list means none was given, which is distinct from an empty list in
            // Equals.
            this.m_ErrorInfoList = null;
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
        /// <returns>StatusInfo</returns>
        /// <exception cref="ApplicationException"></exception>
        public StatusInfo XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the base returns another type.
            return (StatusInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone(instance is different)</returns>
        public StatusInfo Clone()
        {
            StatusInfo cloneInstance = new StatusInfo();
            // The string is shared, while the error list is deep-cloned when present.
            cloneInstance.TotalStatus = m_TotalStatus;
            if(m_ErrorInfoList != null )
            {
                cloneInstance.ErrorInfoList = m_ErrorInfoList.Clone();
            }
            return cloneInstance;
        }

        /// <summary>
        /// determines whether the specified value is the same value with this instance
        /// </summary>
        /// <param name="obj">other value</param>
        /// <returns>true: the same value, false: not the same value</returns>
        /// <exception cref="ApplicationException"></exception>
        public bool Equals(StatusInfo obj)
        {
            if (obj != null)
            {
                // Status is checked before the error list; the first mismatch returns false.
                if (this.m_TotalStatus == null && obj.TotalStatus != null ||
                    this.m_TotalStatus != null && obj.TotalStatus == null)
                {
                    return false;
                }
                else if (this.m_TotalStatus != null && obj.TotalStatus != null)
                {
                    if (!obj.TotalStatus.Equals(this.m_TotalStatus))
                    {
                        return false;
                    }
                }
                if (this.m_ErrorInfoList == null && obj.ErrorInfoList != null ||
                    this.m_ErrorInfoList != null && obj.ErrorInfoList == null)
                {
                    return false;
                }
                else if (this.m_ErrorInfoList != null && obj.ErrorInfoList != null)
                {
                    if (!obj.ErrorInfoList.Equals(this.m_ErrorInfoList))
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

        //<summary>
        //TotalStatus
        //</summary>
        public string TotalStatus
        {
            get
            {
                return this.m_TotalStatus;
            }
            set
            {
                this.m_TotalStatus = value;
            }
        }

        //<summary>
        //ErrorInfo List
        //</summary>
        public ErrorInfoList ErrorInfoList
        {
            get
            {
                return this.m_ErrorInfoList;
            }
            set
            {
                this.m_ErrorInfoList = value;
            }
        }

        #endregion
    }
}
