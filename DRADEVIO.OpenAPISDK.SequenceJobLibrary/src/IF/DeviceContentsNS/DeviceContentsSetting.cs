/*
 * Carries the port, SSL flag and timeout used to reach device contents, with XML conversion
 * delegated to DataModelsBase. Instances are built directly, through the two-argument form that
 * sets the port to 80, or from XML.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceContentsNS
{
	/// <summary>
	/// DeviceContentsオブジェクトクラス
	/// </summary>
	public class DeviceContentsSetting : DataModelsBase
	{
        private int m_PortNo;
        private bool m_UseSsl;
        private int m_Timeout;

		/// <summary>
		/// The parameterless form leaves the port and timeout at 0 and SSL off.
		/// </summary>
		public DeviceContentsSetting()
		{
		}

        /// <summary>
        /// プロパティ（ポート番号）の他、パラメータを設定してコンストラクタを生成する。
        /// </summary>
        /// <param name="portNo">初期設定するポート番号</param>
        /// <param name="useSsl">初期設定するSSL通信可否</param>
        /// <param name="timeout">初期設定するタイムアウト時間</param>
        public DeviceContentsSetting(int portNo, Boolean useSsl, int timeout)
        {
            this.m_PortNo = portNo;
            this.m_UseSsl = useSsl;
            this.m_Timeout = timeout;
        }

        /// <summary>
        /// プロパティ（SSL通信可否）の他、パラメータを設定してコンストラクタを生成する。
        /// </summary>
        /// <param name="useSsl">初期設定するSSL通信可否</param>
        /// <param name="timeout">初期設定するタイムアウト時間</param>
        public DeviceContentsSetting(Boolean useSsl, int timeout) : this(80, useSsl, timeout)
        {
        }

        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        /// <returns>シリアライズされた文字列</returns>
        public String XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// XMLデシリアライズ
		/// </summary>
		/// <returns>デシリアライズされたオブジェクト</returns>
        public DeviceContentsSetting XmlDeserialize(String s)
		{
            // The base result is cast to this type, so a null result stays null and an object of
            // another type throws InvalidCastException.
            return (DeviceContentsSetting)base.XmlDeserialize(s);
		}

		/// <summary>
		/// [OpenAPI_SDK_Member]
		/// 自オブジェクトのクローンを生成する
		/// </summary>
		/// <returns>クローンオブジェクト</returns>
        public DeviceContentsSetting Clone()
		{
            // Copies all three values through the three-argument constructor, so a new field must
            // be added both to that constructor and here.
            return new DeviceContentsSetting(this.PortNo,this.UseSsl,this.Timeout);
		}

        /// <summary>
        /// ポート番号
        /// </summary>
        public int PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        /// <summary>
        /// SSL通信可否
        /// </summary>
        public bool UseSsl
        {
            get { return m_UseSsl; }
            set { m_UseSsl = value; }
        }

        /// <summary>
        /// タイムアウト時間
        /// </summary>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
	}
}
