/*
 * Models the response to a connect request as three optional parts (function version, result and
 * session), built on DataModelsBase. XML conversion is passed to the base class, and the
 * deserialized object is cast back to this type. Clone builds a new response and fills each
 * present part with that part's Clone. Equals compares the parts in the order function version,
 * result, session, returning false at the first mismatch.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConnectNS
{


	/// <summary>
	/// DevResExtConnect
	/// </summary>
	public class DevResExtConnect : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		//---Private---//
		FunctionVersion m_FunctionVersion;
		Result m_Result;
		Session m_Session;


		//---Constructor---//
		public DevResExtConnect()
		{
            // All three parts begin null; a response with no Session set clones and compares with
            // Session still null.
            m_FunctionVersion = null; 
            m_Result = null; 
            m_Session = null; 
		}


		/// <summary>
		/// The method to get XML
		/// </summary>
		public string XmlSerialize()
		{
			// Returns exactly what the base class produces; this class adds no formatting of its
			// own.
			return base.XmlSerialize();
		}


		/// <summary>
		/// The method to get object from XML
		/// </summary>
		public DevResExtConnect XmlDeserialize(string s)
		{
			// A null from the base passes through the cast as null; an object of any other type
			// raises InvalidCastException.
			return (DevResExtConnect)base.XmlDeserialize(s);
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public DevResExtConnect Clone()
		{
			DevResExtConnect target = new DevResExtConnect();


			if (m_FunctionVersion != null)
			{
				target.FunctionVersion = m_FunctionVersion.Clone();
			}
    			if (m_Result != null)
			{
				target.Result = m_Result.Clone();
			}
    			if (m_Session != null)
			{
				target.Session = m_Session.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(DevResExtConnect obj)
		{
			// A null argument gives false. A part counts as equal when both sides are null or the
			// argument's part reports itself equal.
			if (obj != null)
			{
				if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
					(m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}				

				if (m_FunctionVersion != null && obj.FunctionVersion != null)
				{
					if (!(obj.FunctionVersion.Equals(m_FunctionVersion)))
					{
						return false;
					}
				}				
				if ((m_Result == null && obj.Result != null) ||
					(m_Result != null && obj.Result == null))
				{
					return false;
				}				

				if (m_Result != null && obj.Result != null)
				{
					if (!(obj.Result.Equals(m_Result)))
					{
						return false;
					}
				}				
				if ((m_Session == null && obj.Session != null) ||
					(m_Session != null && obj.Session == null))
				{
					return false;
				}				

				if (m_Session != null && obj.Session != null)
				{
					if (!(obj.Session.Equals(m_Session)))
					{
						return false;
					}
				}				

				return true;
			}

			return false;
		}


		//---Property---//
		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}
			set
			{
   				m_FunctionVersion = value;
			}
		}
		public Result Result
		{
			get
			{
				return m_Result;
			}
			set
			{
   				m_Result = value;
			}
		}
		public Session Session
		{
			get
			{
				return m_Session;
			}
			set
			{
   				// Session is stored by reference, so the caller and this response share the object
   				// unless Clone is used.
   				m_Session = value;
			}
		}

	}


}
