/*
 * Represents a response message holding just FunctionVersion and Result, with XML text conversion
 * forwarded to DataModelsBase. Clone builds a new response and copies each present member through
 * that member's Clone, and Equals compares the two members in order, with two nulls counting as a
 * match.
 */
using System;
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtSetPrintLimitationNS
{
	///<summary>
	/// DevResExtSetPrintLimitation Response
	///</summary>
	public class DevResExtSetPrintLimitation : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		private FunctionVersion		m_FunctionVersion;
		private Result		m_Result;

		#region Constructor
		/// <summary>
		/// DevResExtSetPrintLimitation
		/// </summary>
		public DevResExtSetPrintLimitation()
		{
			// Both members start null, so a fresh response has neither a version nor a result
			// until they are assigned.
			m_FunctionVersion = null;
			m_Result = null;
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
		public DevResExtSetPrintLimitation XmlDeserialize(string s)
		{
			// The explicit cast raises InvalidCastException if the base returns some other type,
			// and returns null unchanged.
			return (DevResExtSetPrintLimitation)base.XmlDeserialize(s);
		}
		/// <summary>
		/// Clone
		/// </summary>
		public DevResExtSetPrintLimitation Clone()
		{
			DevResExtSetPrintLimitation newDevResExtSetPrintLimitation = new DevResExtSetPrintLimitation();
			// Null members are skipped, leaving the clone's matching member null.
			if (null != this.m_FunctionVersion)
			{
				newDevResExtSetPrintLimitation.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			if (null != this.m_Result)
			{
				newDevResExtSetPrintLimitation.Result = this.m_Result.Clone();
			}
			return newDevResExtSetPrintLimitation;
		}

		/// <summary>
		/// Equals
		/// </summary>
		public bool Equals(DevResExtSetPrintLimitation obj)
		{
            if (obj != null)
            {
                // FunctionVersion is checked first; if it differs, Result is never compared.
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
                // Result must be null on both sides or equal by Result.Equals. Example: equal
                // versions with Result present only in obj return false here.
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
            }
            else
            {
                // A null argument is unequal.
                return false;
            }

			// Both members matched, or were null on both sides.
			return true;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// FunctionVersion
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			// Getters and setters pass the nested objects by reference, without copying.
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
		#endregion
	}
}
