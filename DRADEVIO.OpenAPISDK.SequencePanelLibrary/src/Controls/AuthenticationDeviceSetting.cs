using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Holds the identifying attributes of an authentication device plus two input control
    /// collections, each capped at 6 entries.
    /// </summary>
    public class AuthenticationDeviceSetting
    {
        #region private
        private const int SIZE_LIMIT = 6;
        private string m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNumber;
        private string m_FirmwareVersion;
        private InputControlCollection m_DisusedInputControls;
        private InputControlCollection m_MustInputControls;
        #endregion

        #region constructor
        public AuthenticationDeviceSetting()
        {
            m_DisusedInputControls = new InputControlCollection();
            // Both collections get the same 6 entry limit; collections assigned through the
            // setters keep their own Limit.
            m_DisusedInputControls.Limit = SIZE_LIMIT;
            m_MustInputControls = new InputControlCollection();
            m_MustInputControls.Limit = SIZE_LIMIT;
        }
        #endregion
        #region public method
        /// <summary>
        /// Copies the five string attributes; the clone gets its own DisusedInputControls and
        /// MustInputControls holding the source's controls.
        /// </summary>
        public AuthenticationDeviceSetting Clone()
        {
            AuthenticationDeviceSetting clones = new AuthenticationDeviceSetting();
            clones.Installed = m_Installed;
            clones.Product = m_Product;
            clones.Manufacturer = m_Manufacturer;
            clones.SerialNumber = m_SerialNumber;
            clones.FirmwareVersion = m_FirmwareVersion;
            if (m_DisusedInputControls != null) { foreach (Input.InputControl control in m_DisusedInputControls) { clones.DisusedInputControls.Add(control); } }
            if (m_MustInputControls != null) { foreach (Input.InputControl control in m_MustInputControls) { clones.MustInputControls.Add(control); } }

            return clones;
        }

        /// <summary>
        /// Compares only the five string attributes with ordinal, case-sensitive equality; the
        /// input control collections are not compared.
        /// </summary>
        public bool Equals(AuthenticationDeviceSetting obj)
        {
            // A null argument is never equal.
            if (obj != null) 
            {
                // For each attribute, null equals only null; two non-null values must be equal
                // strings.
                if (m_Installed == null && obj.Installed != null) { return false; }
                if (m_Installed != null && obj.Installed == null) { return false; }
                if (m_Installed != null && obj.Installed != null && !obj.Installed.Equals(m_Installed)) { return false; }
                if (m_Product == null && obj.Product != null) { return false; }
                if (m_Product != null && obj.Product == null) { return false; }
                if (m_Product != null && obj.Product != null && !obj.Product.Equals(m_Product)) { return false; }
                if (m_Manufacturer == null && obj.Manufacturer != null) { return false; }
                if (m_Manufacturer != null && obj.Manufacturer == null) { return false; }
                if (m_Manufacturer != null && obj.Manufacturer != null && !obj.Manufacturer.Equals(m_Manufacturer)) { return false; }
                if (m_SerialNumber == null && obj.SerialNumber != null) { return false; }
                if (m_SerialNumber != null && obj.SerialNumber == null) { return false; }
                if (m_SerialNumber != null && obj.SerialNumber != null && !obj.SerialNumber.Equals(m_SerialNumber)) { return false; }
                if (m_FirmwareVersion == null && obj.FirmwareVersion != null) { return false; }
                if (m_FirmwareVersion != null && obj.FirmwareVersion == null) { return false; }
                if (m_FirmwareVersion != null && obj.FirmwareVersion != null && !obj.FirmwareVersion.Equals(m_FirmwareVersion)) { return false; }

                return true;
            }

            return false;
        }
        #endregion

        #region property
        /// <summary>
        /// Gets or sets the Installed attribute setting of 
        /// the authentication device.
        /// </summary>
        public string Installed
        {
            get
            {
                return m_Installed;
            }
            set
            {
                m_Installed = value;
            }
        }

        /// <summary>
        /// Gets or sets the Product attribute setting of 
        /// the authentication device.
        /// </summary>
        public string Product
        {
            get
            {
                return m_Product;
            }
            set
            {
                m_Product = value;
            }
        }

        /// <summary>
        /// Gets or sets the Manufacturer attribute setting of 
        /// the authentication device.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return m_Manufacturer;
            }
            set
            {
                m_Manufacturer = value;
            }
        }

        /// <summary>
        /// Gets or sets the SerialNumber attribute setting of 
        /// the authentication device.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return m_SerialNumber;
            }
            set
            {
                m_SerialNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the FirmwareVersion attribute setting of 
        /// the authentication device.
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return m_FirmwareVersion;
            }
            set
            {
                m_FirmwareVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the InputControlCollection which means 
        /// the disused items of the authentication device.
        /// </summary>
        public InputControlCollection DisusedInputControls
        {
            get
            {
                return m_DisusedInputControls;
            }
            set
            {
                m_DisusedInputControls = value;
            }
        }

        /// <summary>
        /// Gets or sets the InputControlCollection which means 
        /// the essential items of the authentication device.
        /// </summary>
        public InputControlCollection MustInputControls
        {
            get
            {
                return m_MustInputControls;
            }
            set
            {
                m_MustInputControls = value;
            }
        }
        #endregion
    }
}
