/*
 * Represents a response message built from FunctionVersion, Result, a Type string and
 * OptionalMessageData, with XML conversion delegated to DataModelsBase. XmlSerialize and
 * XmlDeserialize only forward to the base class, and XmlDeserialize casts the result to this type.
 * Clone copies each nested object through its own Clone and copies Type as is, while Equals
 * compares the four members in declaration order and stops at the first difference.
 */
using System;
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS
{
	///<summary>
	/// DevResExtGetData Response
	///</summary>
	public class DevResExtGetData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		private FunctionVersion		m_FunctionVersion;
		private Result		m_Result;
		private string		m_Type;
		private OptionalMessageData		m_OptionalMessageData;

		#region Constructor
		/// <summary>
		/// DevResExtGetData
		/// </summary>
		public DevResExtGetData()
		{
			// The three object fields are set to null here; Type is never assigned in the
			// constructor and also starts null.
			m_FunctionVersion = null;
			m_Result = null;
			m_OptionalMessageData = null;
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Serialize
		/// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

        /// <summary>
        /// Deserialize
        /// </summary>
		public DevResExtGetData XmlDeserialize(string s)
		{
			// The explicit cast throws InvalidCastException if the base returns an object of
			// another type; a null result passes through as null.
			return (DevResExtGetData)base.XmlDeserialize(s);
		}
		/// <summary>
		/// Clone
		/// </summary>
		public DevResExtGetData Clone()
		{
			DevResExtGetData newDevResExtGetData = new DevResExtGetData();
			// Nested objects are copied only when present, through their own Clone methods; absent
			// ones stay null in the copy.
			if (null != this.m_FunctionVersion)
			{
				newDevResExtGetData.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			if (null != this.m_Result)
			{
				newDevResExtGetData.Result = this.m_Result.Clone();
			}
			// Type is a string, so assigning the reference is a full copy.
			newDevResExtGetData.Type = this.m_Type;
			if (null != this.m_OptionalMessageData)
			{
				newDevResExtGetData.OptionalMessageData = this.m_OptionalMessageData.Clone();
			}
			return newDevResExtGetData;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(DevResExtGetData obj)
		{
            // Members are compared in the order FunctionVersion, Result, Type,
            // OptionalMessageData, and each pair must be both null or equal by its own Equals.
            // Example: two responses with equal FunctionVersion and Result but Type set on only
            // one return false at the Type check, so OptionalMessageData is never compared.
            if (obj != null)
            {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null) )
                {
                    return false;
                }
                else
                {
                    if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                    {
                        if (false == obj.FunctionVersion.Equals(this.m_FunctionVersion))
                        {
                            return false;
                        }
                    }
                }
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null) )
                {
                    return false;
                }
                else
                {
                    if (this.m_Result != null && obj.Result != null)
                    {
                        if (false == obj.Result.Equals(this.m_Result))
                        {
                            return false;
                        }
                    }
                }
                if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null) )
                {
                    return false;
                }
                else
                {
                    if (this.m_Type != null && obj.Type != null)
                    {
                        // Type uses ordinal, case-sensitive string equality.
                        if (false == obj.Type.Equals(this.m_Type))
                        {
                            return false;
                        }
                    }
                }
                if ((this.m_OptionalMessageData == null && obj.OptionalMessageData != null) || (this.m_OptionalMessageData != null && obj.OptionalMessageData == null) )
                {
                    return false;
                }
                else
                {
                    if (this.m_OptionalMessageData != null && obj.OptionalMessageData != null)
                    {
                        if (false == obj.OptionalMessageData.Equals(this.m_OptionalMessageData))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // A null response never equals this one.
                return false;
            }

			return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// FunctionVersion
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			// Properties return and store the nested objects by reference, so changes made to an
			// object obtained here show up in this response.
			get{return m_FunctionVersion;}
			set{m_FunctionVersion = value;}
		}

		/// <summary>
		/// Result
		/// </summary>
		public Result Result
		{
			get{return m_Result;}
			set{m_Result = value;}
		}

		/// <summary>
		/// Type
		/// </summary>
		public string Type
		{
			get{return m_Type;}
			set{m_Type = value;}
		}

		/// <summary>
		/// OptionalMessageData
		/// </summary>
		public OptionalMessageData OptionalMessageData
		{
			get{return m_OptionalMessageData;}
			set{m_OptionalMessageData = value;}
		}
		#endregion
	}
}
