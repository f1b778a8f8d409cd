/*
 * Models the response to a change-screen request as two optional parts, a function version and a
 * result, built on the shared DataModelsBase. XmlSerialize and XmlDeserialize hand the work to the
 * base class, and deserialization casts the result back to this type. Clone and Equals walk the
 * two parts in turn, relying on each part's own Clone and Equals. Both parts start as null and may
 * stay null.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtChangeScreenNS
{


	/// <summary>
	/// AppResExtChangeScreen
	/// </summary>
	public class AppResExtChangeScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		//---Private---//
		FunctionVersion m_FunctionVersion;
		Result m_Result;


		//---Constructor---//
		public AppResExtChangeScreen()
		{
            m_FunctionVersion = null; 
            m_Result = null; 
		}


		/// <summary>
		/// The method to get XML
		/// </summary>
		public string XmlSerialize()
		{
			// This member hides the base member with the same signature; a caller holding a
			// DataModelsBase reference reaches the base version directly, which produces the same
			// output.
			return base.XmlSerialize();
		}


		/// <summary>
		/// The method to get object from XML
		/// </summary>
		public AppResExtChangeScreen XmlDeserialize(string s)
		{
			// The cast passes a null result through unchanged and throws InvalidCastException if
			// the base returns an object of another type.
			return (AppResExtChangeScreen)base.XmlDeserialize(s);
		}


		/// <summary>
		/// The method to clone
		/// </summary>
		public AppResExtChangeScreen Clone()
		{
			AppResExtChangeScreen target = new AppResExtChangeScreen();


			if (m_FunctionVersion != null)
			{
				target.FunctionVersion = m_FunctionVersion.Clone();
			}
    			if (m_Result != null)
			{
				target.Result = m_Result.Clone();
			}


			return target;
		}


		/// <summary>
		/// The method to Equals
		/// </summary>
		public bool Equals(AppResExtChangeScreen obj)
		{
			// A null argument yields false. Each part then counts as equal when both sides are
			// null or its Equals returns true, checked FunctionVersion first, then Result.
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

	}


}
