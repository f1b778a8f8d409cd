/*
 * Holds five string facts about an authentication device: whether it is installed, product,
 * manufacturer, serial number and firmware version. Every value is kept as raw text with no
 * parsing, so a flag or a version is compared by its exact characters. Clone copies all five
 * fields, and Equals compares them in the same order, stopping at the first difference. A new
 * field has to be added to both methods for them to stay in step.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS
{
    /// <summary>
    /// AuthenticationDevice
    /// </summary>
    public class AuthenticationDevice
    {
        /// <summary>
        /// Holds the installed state as text; no set of allowed values is enforced here, so "1" and
        /// "true" would compare unequal.
        /// </summary>
        private String m_Installed = default;
        private String m_Product = default;
        private String m_Manufacturer = default;
        private String m_SerialNum = default;
        private String m_FwVersion = default;

        #region AuthenticationDevice

        /// <summary>
        /// AuthenticationDevice
        /// </summary>
        public AuthenticationDevice()
        {
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>AuthenticationDevice</returns>
        public AuthenticationDevice Clone()
        {
            // Strings are immutable, so sharing the references gives a copy whose fields cannot be
            // altered through the original; replacing a property on either object leaves the other
            // unchanged.
            AuthenticationDevice clone = new AuthenticationDevice();
            clone.Installed = this.m_Installed;
            clone.Product = this.m_Product;
            clone.Manufacturer = this.m_Manufacturer;
            clone.SerialNum = this.m_SerialNum;
            clone.FwVersion = this.m_FwVersion;
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">AuthenticationDevice</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(AuthenticationDevice obj)
        {
            // A null argument returns false rather than throwing. For each field, null on exactly
            // one side returns false, both null passes, and two non-null values must match under
            // ordinal, case-sensitive String.Equals.
            if (obj != null)
            {
                // The first check of each pair handles a null on one side only, so the Equals call
                // that follows never runs on a null value.
                if ((this.m_Installed == null && obj.Installed != null) || (this.m_Installed != null && obj.Installed == null))
                {
                    return false;
                }
                if ((this.m_Installed != null && obj.Installed != null) && (!obj.Installed.Equals(this.m_Installed)))
                {
                    return false;
                }
                if ((this.m_Product == null && obj.Product != null) || (this.m_Product != null && obj.Product == null))
                {
                    return false;
                }
                if ((this.m_Product != null && obj.Product != null) && (!obj.Product.Equals(this.m_Product)))
                {
                    return false;
                }
                if ((this.m_Manufacturer == null && obj.Manufacturer != null) || (this.m_Manufacturer != null && obj.Manufacturer == null))
                {
                    return false;
                }
                if ((this.m_Manufacturer != null && obj.Manufacturer != null) && (!obj.Manufacturer.Equals(this.m_Manufacturer)))
                {
                    return false;
                }
                if ((this.m_SerialNum == null && obj.SerialNum != null) || (this.m_SerialNum != null && obj.SerialNum == null))
                {
                    return false;
                }
                // Example: serial "A1" here against "a1" in obj fails this check, because the
                // comparison is case-sensitive.
                if ((this.m_SerialNum != null && obj.SerialNum != null) && (!obj.SerialNum.Equals(this.m_SerialNum)))
                {
                    return false;
                }
                if ((this.m_FwVersion == null && obj.FwVersion != null) || (this.m_FwVersion != null && obj.FwVersion == null))
                {
                    return false;
                }
                if ((this.m_FwVersion != null && obj.FwVersion != null) && (!obj.FwVersion.Equals(this.m_FwVersion)))
                {
                    return false;
                }
                // Reached only when all five fields pass.
                return true;
            }
            else
            {
                // An object is never equal to null here, even if every field of this instance is
                // null.
                return false;
            }
        }

        #region AuthenticationDevice Property

        /// <summary>
        /// String
        /// </summary>
        public String Installed
        {
            get
            {
                return this.m_Installed;
            }
            set
            {
                this.m_Installed = value;
            }
        }

        /// <summary>
        /// String
        /// </summary>
        public String Product
        {
            get
            {
                return this.m_Product;
            }
            set
            {
                this.m_Product = value;
            }
        }

        /// <summary>
        /// String
        /// </summary>
        public String Manufacturer
        {
            get
            {
                return this.m_Manufacturer;
            }
            set
            {
                this.m_Manufacturer = value;
            }
        }

        /// <summary>
        /// String
        /// </summary>
        public String SerialNum
        {
            get
            {
                return this.m_SerialNum;
            }
            set
            {
                this.m_SerialNum = value;
            }
        }

        /// <summary>
        /// String
        /// </summary>
        public String FwVersion
        {
            get
            {
                return this.m_FwVersion;
            }
            set
            {
                this.m_FwVersion = value;
            }
        }
        #endregion
    }
}
