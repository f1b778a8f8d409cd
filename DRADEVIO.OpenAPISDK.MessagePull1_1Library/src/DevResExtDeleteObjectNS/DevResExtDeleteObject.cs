using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtDeleteObjectNS
{
    /// <summary>
    /// DevResExtDeleteObject
    /// From device,Message Body
    /// </summary>
    /// <remarks>
    /// OpenAPI
    /// </remarks>
    public class DevResExtDeleteObject : DataModelsBase
    {
        #region variable

        /// <summary>
        /// Response to a delete request: the function version and the result.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        #endregion
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public DevResExtDeleteObject()
        {
            // Both parts start null, and a response without a result keeps Result null.
            this.m_FunctionVersion = null;
            this.m_Result = null;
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
        /// <returns>DevResExtDeleteObject</returns>
        /// <exception cref="ApplicationException"></exception>
        public DevResExtDeleteObject XmlDeserialize(string s)
        {
            // The base result is cast to this type and throws InvalidCastException if it is
            // another.
            return (DevResExtDeleteObject)base.XmlDeserialize(s);
        }

        /// <summary>
        /// create clone
        /// </summary>
        /// <returns>clone(instance is different)</returns>
        public DevResExtDeleteObject Clone()
        {
            DevResExtDeleteObject cloneInstance = new DevResExtDeleteObject();
            // Each non-null part is deep-cloned, so the copy shares no mutable parts with the
            // source.
            if(m_FunctionVersion != null )
            {
                cloneInstance.FunctionVersion = m_FunctionVersion.Clone();
            }
            if(m_Result != null )
            {
                cloneInstance.Result = m_Result.Clone();
            }
            return cloneInstance;
        }

        /// <summary>
        /// determines whether the specified value is the same value with this instance
        /// </summary>
        /// <param name="obj">other value</param>
        /// <returns>true: the same value, false: not the same value</returns>
        /// <exception cref="ApplicationException"></exception>
        public bool Equals(DevResExtDeleteObject obj)
        {
            if (obj != null)
            {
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
                // Results are compared by value through Result.Equals; a result on one side only
                // makes the responses unequal.
                if (this.m_Result == null && obj.Result != null ||
                    this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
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

        //<summary>
        //result
        //</summary>
        public Result Result
        {
            get
            {
                return this.m_Result;
            }
            set
            {
                this.m_Result = value;
            }
        }

        #endregion
    }
}
