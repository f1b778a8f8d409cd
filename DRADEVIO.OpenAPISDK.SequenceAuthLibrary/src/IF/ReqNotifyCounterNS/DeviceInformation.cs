/*
 * Wraps a single DeviceID string, with a Clone that copies it and an Equals that compares it. It
 * has the same shape as the user-configuration DeviceInformation but is a separate class, so one
 * cannot be passed to the other's Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
	#region ClassDefinition
	public class DeviceInformation
	{
		#region Declaration

		private string m_DeviceID;
		#endregion

		#region Constructer
        public DeviceInformation()
		{
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public DeviceInformation Clone()
		{
			DeviceInformation o = new DeviceInformation();
			o.DeviceID = m_DeviceID;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(DeviceInformation obj)
		{
			if(null != obj)
			{
				// Two nulls match and a null against a string does not. Strings compare ordinally
				// and case-sensitively.
				if(null == m_DeviceID && null != obj.DeviceID || null != m_DeviceID && null == obj.DeviceID)
				{
					return false;
				}
				if(null != m_DeviceID && null != obj.DeviceID && !(obj.DeviceID.Equals(m_DeviceID)))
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

		#region Property

		/// <summary>
		/// DeviceID Property
		/// </summary>
		public string DeviceID
		{
			set{ m_DeviceID = value; }
			get{ return m_DeviceID; }
		}
		#endregion
	}
	#endregion
}
