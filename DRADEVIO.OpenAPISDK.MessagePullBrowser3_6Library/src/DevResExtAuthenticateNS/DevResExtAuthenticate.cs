/*
 * Response message object with three optional parts: function version, result and user.
 * Serialization is handed to DataModelsBase, and the deserialized result is cast back to this
 * type. Clone and Equals go through the three parts in a fixed order and treat a part that is null
 * on both sides as equal.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
	using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
	using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;


	// <summary>
	// Bean Object for operation DevResExtAuthenticate
	// </summary>
	public class DevResExtAuthenticate : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private User m_User;

		// <summary>
		// Init
		// </summary>
		public DevResExtAuthenticate() : base()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_User = null;
		}

		// <summary>
		// Serialize method
		// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		// <summary>
		// Deserialize method
		// </summary>
		public new DevResExtAuthenticate XmlDeserialize(string s)
		{
			// The new modifier hides the base method so callers get the typed object. A null from
			// the base passes through the cast as null, and an object of another type throws
			// InvalidCastException.
			return (DevResExtAuthenticate) base.XmlDeserialize(s);
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public DevResExtAuthenticate Clone()
		{
			// Only non-null parts are cloned through their own Clone, and absent parts stay null
			// in the copy.
			DevResExtAuthenticate clone = new DevResExtAuthenticate();
			if (null != m_FunctionVersion)
			{
				clone.FunctionVersion = m_FunctionVersion.Clone();
			}
			if (null != m_Result)
			{
				clone.Result = m_Result.Clone();
			}
			if (null != m_User)
			{
				clone.User = m_User.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(DevResExtAuthenticate obj)
		{
			// Overload on the concrete type. The first part whose null state or Equals result
			// differs ends the check with false.
			if (null != obj)
			{
				if (null == m_FunctionVersion && null != obj.FunctionVersion || null != m_FunctionVersion && null == obj.FunctionVersion)
				{
					return false;
				}
				if (null != m_FunctionVersion && null != obj.FunctionVersion && !obj.FunctionVersion.Equals(m_FunctionVersion))
				{
					return false;
				}
				if (null == m_Result && null != obj.Result || null != m_Result && null == obj.Result)
				{
					return false;
				}
				if (null != m_Result && null != obj.Result && !obj.Result.Equals(m_Result))
				{
					return false;
				}
				if (null == m_User && null != obj.User || null != m_User && null == obj.User)
				{
					return false;
				}
				if (null != m_User && null != obj.User && !obj.User.Equals(m_User))
				{
					return false;
				}
				// Reached when all three part pairs matched.
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for FunctionVersion
		// </summary>
		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}
			// The setter keeps the given reference, so the part is shared with the caller unless
			// Clone is used.
			set
			{
				m_FunctionVersion = value;
			}
		}

		// <summary>
		// Access methods for Result
		// </summary>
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

		// <summary>
		// Access methods for User
		// </summary>
		public User User
		{
			get
			{
				return m_User;
			}
			set
			{
				m_User = value;
			}
		}
	}
}
