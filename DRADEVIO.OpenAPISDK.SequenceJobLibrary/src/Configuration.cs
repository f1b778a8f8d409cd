/*
 * Groups the settings objects the sequence-job library works from: address, common library
 * setting, device communication setting, device info, receive function version list and device
 * contents setting. Each is a plain field behind a get/set property with no checks. A caller fills
 * the object by setting properties after calling the parameterless constructor, which does
 * nothing. Reads return whatever was last stored, and nothing here ties the six values together or
 * fixes the order in which they are assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// Configuration
    /// </summary>
    internal class Configuration
    {
        #region Configuration

        /// <summary>
        /// Configuration
        /// </summary>
        public Configuration()
        {
        }

        #endregion
        #region Configuration Property

        /// <summary>
        /// Starts null because AddressInfo is a class; the setter stores the caller's instance
        /// without cloning it, so later changes to that instance show through here.
        /// </summary>
        private IF.AddressInfoNS.AddressInfo m_AddressInfo = default;
        /// <summary>
        /// AddressInfo
        /// </summary>
        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            get
            {
                return this.m_AddressInfo;
            }
            // The setter accepts null, which returns the property to its starting state.
            set
            {
                this.m_AddressInfo = value;
            }
        }

        private IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting = default;
        /// <summary>
        /// CommonLibrarySetting
        /// </summary>
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                return this.m_CommonLibrarySetting;
            }
            set
            {
                this.m_CommonLibrarySetting = value;
            }
        }

        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting = default;
        /// <summary>
        /// DeviceCommunicationSetting
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                return this.m_DeviceCommunicationSetting;
            }
            set
            {
                this.m_DeviceCommunicationSetting = value;
            }
        }

        private IF.DeviceInfoNS.DeviceInfo m_DeviceInfo = default;
        /// <summary>
        /// DeviceInfo
        /// </summary>
        public IF.DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get
            {
                return this.m_DeviceInfo;
            }
            set
            {
                this.m_DeviceInfo = value;
            }
        }

        /// <summary>
        /// The list type comes from the device-communication-setting namespace, yet it is kept as a
        /// property separate from DeviceCommunicationSetting and is assigned on its own.
        /// </summary>
        private IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList m_ReceiveFunctionVersionList = default;
        /// <summary>
        /// ReceiveFunctionVersionList
        /// </summary>
        public IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            get
            {
                return this.m_ReceiveFunctionVersionList;
            }
            set
            {
                this.m_ReceiveFunctionVersionList = value;
            }
        }

        /// <summary>
        /// Like the other fields, it is stored as given; the setter accepts any value of the type.
        /// </summary>
        private IF.DeviceContentsNS.DeviceContentsSetting m_DeviceContentsSetting = default;
        /// <summary>
        /// DeviceContentsSetting
        /// </summary>
        public IF.DeviceContentsNS.DeviceContentsSetting DeviceContentsSetting
        {
            get
            {
                return this.m_DeviceContentsSetting;
            }
            set
            {
                this.m_DeviceContentsSetting = value;
            }
        }
        #endregion
    }
}
