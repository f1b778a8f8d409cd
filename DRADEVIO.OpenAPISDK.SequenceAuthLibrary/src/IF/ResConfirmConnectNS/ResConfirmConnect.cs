using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS
{
    using ResultNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

	#region ClassDefinition
	public class ResConfirmConnect :  DataModelsBase
	{
		#region Constructor
		public ResConfirmConnect()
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
        public ResConfirmConnect XmlDeserialize(string s)
		{
            return (ResConfirmConnect)base.XmlDeserialize(s);
 		}

		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public ResConfirmConnect Clone()
		{
			// Result is deep-copied only when present, so the clone and the original never share a
			// Result instance.
			ResConfirmConnect o = new ResConfirmConnect();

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
		public bool Equals(ResConfirmConnect obj)
		{
			// Casting to object keeps this a reference null check whatever operators the type
			// defines.
			if(null != (object)obj)
			{
				if(null == m_Result && null != obj.Result || null != m_Result && null == obj.Result)
				{
					return false;
				}
				// Result content is compared by Result.Equals; two missing Results are treated as
				// equal.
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
