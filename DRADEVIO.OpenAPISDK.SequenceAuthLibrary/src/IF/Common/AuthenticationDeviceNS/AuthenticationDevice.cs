/*
 * Carries five string attributes of an authentication device (installed state, product,
 * manufacturer, serial number and firmware version) as plain read/write properties. It adds a
 * field-by-field Clone and a value-based Equals. Neither method converts or checks any value; both
 * work directly on the five backing fields.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationDeviceNS
{
    #region ClassDefinition
    public class AuthenticationDevice
    {
        #region Declaration

        private string m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;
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
			// Strings are immutable, so copying the references gives an independent copy: setting
			// a property on either object later does not affect the other.
			AuthenticationDevice o = new AuthenticationDevice();
			o.Installed = m_Installed;
			o.Product = m_Product;
			o.Manufacturer = m_Manufacturer;
			o.SerialNum = m_SerialNum;
			o.FwVersion = m_FwVersion;
			return o;
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
        public bool Equals(AuthenticationDevice obj)
		{
			// A null argument is unequal. Fields are checked in declaration order and the first
			// mismatch returns false. Two nulls in the same field count as a match, but a null
			// against any string, even "", does not. This overload is picked only when the
			// argument's static type is this class; object.Equals is not overridden here and keeps
			// reference equality.
			if(null != obj)
			{
				if(null == m_Installed && null != obj.Installed || null != m_Installed && null == obj.Installed)
				{
					return false;
				}
				// string.Equals(string) is ordinal and case-sensitive, so "abc" and "ABC" differ
				// and no trimming or culture rules apply.
				if(null != m_Installed && null != obj.Installed && !(obj.Installed.Equals(m_Installed)))
				{
					return false;
				}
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
        /// Installed Property
        /// </summary>
        public string Installed
        {
            // The setters store values exactly as given, with no validation or trimming, so Equals
            // sees exactly what was set.
            set { m_Installed = value; }
            get { return m_Installed; }
        }
        /// <summary>
        /// Product Property
        /// </summary>
        public string Product
        {
            set { m_Product = value; }
            get { return m_Product; }
        }
        /// <summary>
        /// Manufacturer Property
        /// </summary>
        public string Manufacturer
        {
            set { m_Manufacturer = value; }
            get { return m_Manufacturer; }
        }
        /// <summary>
        /// SerialNum Property
        /// </summary>
        public string SerialNum
        {
            set { m_SerialNum = value; }
            get { return m_SerialNum; }
        }
        /// <summary>
        /// FwVersion Property
        /// </summary>
        public string FwVersion
        {
            set { m_FwVersion = value; }
            get { return m_FwVersion; }
        }
        #endregion
    }
    #endregion
}
