/*
 * Groups the four settings the SDK needs: destination address, common library settings, device
 * communication settings and device information. The class has no access modifier, so it is
 * internal to this assembly. It only holds references and does no checking, copying or comparing,
 * and every property is null until assigned.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    /**
     * <summary>
     *  SDK機能を使用するために必要な設定情報が格納されているクラスです。
     * </summary>
     */
    class Configuration
    {
        /// <summary>
        /// Getters return the stored reference itself, so a change made through a returned object
        /// is seen by every holder of this Configuration.
        /// </summary>
        private IF.AddressInfoNS.AddressInfo m_AddressInfo;
        private IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// Each setting is independent. Assigning one neither clears nor checks the others.
        /// </summary>
        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;
        private IF.DeviceInfoNS.DeviceInfo m_DeviceInfo;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public Configuration()
        {
        }



        /**
         * <summary>
         *  接続先デバイス情報
         * </summary>
         */
        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            get
            {
                return m_AddressInfo;
            }
            set
            {
                m_AddressInfo = value;
            }
        }



        /**
         * <summary>
         *  共通設定情報
         * </summary>
         */
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                return m_CommonLibrarySetting;
            }
            set
            {
                m_CommonLibrarySetting = value;
            }
        }



        /**
         * <summary>
         *  通信設定情報
         * </summary>
         */
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                return m_DeviceCommunicationSetting;
            }
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }



        /**
         * <summary>
         *  デバイス情報
         * </summary>
         */
        public IF.DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get
            {
                return m_DeviceInfo;
            }
            set
            {
                m_DeviceInfo = value;
            }
        }
    }
}
