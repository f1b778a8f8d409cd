/*
 * Holds the five settings objects the library works with: address, common library, device
 * communication, device info and the list of receive function versions. The class has no logic of
 * its own. Every property reads or writes one private field directly, with no validation and no
 * copying. All five start as null because the constructor assigns nothing. Callers share the
 * stored references, so changing an object obtained from a getter changes what this Configuration
 * holds.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    //*************************************************************************
    /// <summary>
    /// API設定情報
    /// </summary>
    /// <remarks>
    /// ファイル情報
    /// </remarks>
    //*************************************************************************
    internal class Configuration
    {
        //******************************************************************************
        //	private変数定義
        //******************************************************************************
        /// <summary>
        /// 移行情報
        /// </summary>
        /// <remarks>移行情報</remarks>
        private IF.AddressInfoNS.AddressInfo m_AddressInfo;
        /// <summary>
        /// 共通ライブラリ設定情報
        /// </summary>
        /// <remarks>共通ライブラリの情報</remarks>
        private IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// データ通信設定情報
        /// </summary>
        /// <remarks>通信設定</remarks>
        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// デバイス機能情報
        /// </summary>
        /// <remarks>デバイス機能情報</remarks>
        private IF.DeviceInfoNS.DeviceInfo m_DeviceInfo;
        /// <summary>
        /// 受取バージョン情報
        /// </summary>
        /// <remarks>受取バージョン情報</remarks>
        private IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList m_ReceiveFunctionVersionList;

		///***************************************************************************
		/// <summary>
		/// 移行情報
		/// </summary>
		/// <remarks>移行情報</remarks>
		///***************************************************************************
		public IF.AddressInfoNS.AddressInfo AddressInfo
		{
			// Returns the stored reference itself, so the value is null until something has been
			// assigned.
			get { return m_AddressInfo;  }
			// Accepts null and replaces any earlier object without copying it.
			set { m_AddressInfo = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 共通ライブラリ設定情報 
		/// </summary>
		/// <remarks>共通ライブラリの情報</remarks>
		///***************************************************************************
		public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
		{
			get { return m_CommonLibrarySetting;  }
			set { m_CommonLibrarySetting = value; }
		}
		///***************************************************************************
		/// <summary>
		/// データ通信設定情報
		/// </summary>
		/// <remarks>通信情報</remarks>
		///***************************************************************************
		public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
		{
			// DeviceCommunicationSetting and ReceiveFunctionVersionList come from the same IF
			// namespace but are held and replaced independently, so assigning one leaves the other
			// untouched.
			get { return m_DeviceCommunicationSetting;  }
			set { m_DeviceCommunicationSetting = value; }
		}
		///***************************************************************************
		/// <summary>
		/// デバイス機能情報
		/// </summary>
		/// <remarks>デバイス機能情報</remarks>
		///***************************************************************************
		public IF.DeviceInfoNS.DeviceInfo DeviceInfo
		{
			get { return m_DeviceInfo;  }
			set { m_DeviceInfo = value; }
		}
		///***************************************************************************
		/// <summary>
		/// 受取バージョン情報
		/// </summary>
		/// <remarks>受取バージョン情報</remarks>
		///***************************************************************************
		public IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList ReceiveFunctionVersionList
		{
			// Like the other properties, nothing ties this list to DeviceCommunicationSetting or
			// DeviceInfo, so the five values can be set in any order.
			get { return m_ReceiveFunctionVersionList;  }
			set { m_ReceiveFunctionVersionList = value; }
		}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// クラスのインスタンスを初期化します。
        /// </remarks>
        public Configuration()
        {
        }
    }
}
