using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyAuthenticateNS
{
    using ResultNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

	#region ClassDefinition
	public class ResNotifyAuthenticate :  DataModelsBase
	{
		#region Constructor
		public ResNotifyAuthenticate()
		{
			m_Result = null;
		}
		#endregion

		#region Method
		//-------------SerializeDeserializeMethod-------------//
		/// <summary>
		/// Serialize the member function.
		/// </summary>
		/// <returns>XML of the serialize result.</returns>
        public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserialize the member function.
		/// </summary>
		/// <returns>Deserialized class.</returns>
        public ResNotifyAuthenticate XmlDeserialize(string s)
		{
            // The cast throws InvalidCastException if the base deserializer yields a different
            // type.
            return (ResNotifyAuthenticate)base.XmlDeserialize(s);
 		}

		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public ResNotifyAuthenticate Clone()
		{
			// Leaves Result null when this instance's Result is null, so a clone of an empty
			// response stays empty rather than gaining a default Result.
			ResNotifyAuthenticate o = new ResNotifyAuthenticate();

			if(null!=m_Result)
			{
				o.Result = m_Result.Clone();
			}

			return o;			
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(ResNotifyAuthenticate obj)
		{
			// The cast to object forces a reference null check, so the test does not depend on any
			// == operator the type might gain.
			if(null != (object)obj)
			{
				if(null == m_Result && null != obj.Result || null != m_Result && null == obj.Result)
				{
					return false;
				}
				// Result equality is delegated to Result.Equals; both-null Results count as equal.
				if(null != m_Result && null != obj.Result && !(obj.Result.Equals(m_Result)))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}
 
		#endregion

		#region Properties
        private ResultNS.Result m_Result;
        public ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
		#endregion

	}
	#endregion
}
