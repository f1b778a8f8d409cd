/*
 * Carries five device strings (product, manufacturer, serial number, firmware version and card
 * type) as read/write properties. Clone copies each field, and Equals compares the fields in that
 * order. The common-namespace AuthenticationDevice has an Installed field instead of CardType, and
 * the two are separate types that neither's Clone nor Equals accepts in place of the other.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
	#region ClassDefinition
	public class AuthenticationDevice
	{
		#region Declaration

		private string m_Product;
		private string m_Manufacturer;
		private string m_SerialNum;
		private string m_FwVersion;
		private string m_CardType;
		#endregion

		#region Constructer
        public AuthenticationDevice()
		{
		}
		#endregion

		#region Method
		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public AuthenticationDevice Clone()
		{
			// Copying string references gives an independent copy, because strings are immutable.
			AuthenticationDevice o = new AuthenticationDevice();
			o.Product = m_Product;
			o.Manufacturer = m_Manufacturer;
			o.SerialNum = m_SerialNum;
			o.FwVersion = m_FwVersion;
			o.CardType = m_CardType;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(AuthenticationDevice obj)
		{
			// A null argument gives false. Fields are checked in declaration order and the first
			// mismatch returns false. Two nulls in the same field match, while a null against any
			// string does not.
			if(null != obj)
			{
				if(null == m_Product && null != obj.Product || null != m_Product && null == obj.Product)
				{
					return false;
				}
				if(null != m_Product && null != obj.Product && !(obj.Product.Equals(m_Product)))
				{
					return false;
				}
				if(null == m_Manufacturer && null != obj.Manufacturer || null != m_Manufacturer && null == obj.Manufacturer)
				{
					return false;
				}
				if(null != m_Manufacturer && null != obj.Manufacturer && !(obj.Manufacturer.Equals(m_Manufacturer)))
				{
					return false;
				}
				if(null == m_SerialNum && null != obj.SerialNum || null != m_SerialNum && null == obj.SerialNum)
				{
					return false;
				}
				if(null != m_SerialNum && null != obj.SerialNum && !(obj.SerialNum.Equals(m_SerialNum)))
				{
					return false;
				}
				if(null == m_FwVersion && null != obj.FwVersion || null != m_FwVersion && null == obj.FwVersion)
				{
					return false;
				}
				if(null != m_FwVersion && null != obj.FwVersion && !(obj.FwVersion.Equals(m_FwVersion)))
				{
					return false;
				}
				if(null == m_CardType && null != obj.CardType || null != m_CardType && null == obj.CardType)
				{
					return false;
				}
				// CardType is compared ordinally and case-sensitively, so values differing only in
				// letter case are unequal.
				if(null != m_CardType && null != obj.CardType && !(obj.CardType.Equals(m_CardType)))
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
		/// Product Property
		/// </summary>
		public string Product
		{
			// The setters take values as given, with no validation or trimming.
			set{ m_Product = value; }
			get{ return m_Product; }
		}
		/// <summary>
		/// Manufacturer Property
		/// </summary>
		public string Manufacturer
		{
			set{ m_Manufacturer = value; }
			get{ return m_Manufacturer; }
		}
		/// <summary>
		/// SerialNum Property
		/// </summary>
		public string SerialNum
		{
			set{ m_SerialNum = value; }
			get{ return m_SerialNum; }
		}
		/// <summary>
		/// FwVersion Property
		/// </summary>
		public string FwVersion
		{
			set{ m_FwVersion = value; }
			get{ return m_FwVersion; }
		}
		/// <summary>
		/// CardType Property
		/// </summary>
		public string CardType
		{
			set{ m_CardType = value; }
			get{ return m_CardType; }
		}
		#endregion
	}
	#endregion


}
