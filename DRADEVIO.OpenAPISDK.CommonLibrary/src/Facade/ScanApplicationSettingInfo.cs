/*
 * Stores a scan application's settings on top of ApplicationSettingInfo: an authentication type
 * and whether job notifications are received. A new instance defaults to a ScanTypeD function
 * version, and Deserialize replaces its state with values read from an XML stream.
 */
using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// スキャンアプリケーション情報設定クラスです
    /// </summary>
    public class ScanApplicationSettingInfo : ApplicationSettingInfo
    {
        /// <summary>アプリケーションの認証タイプ</summary>
        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary>ジョブ通知イベント/ジョブ通知失敗エラー受信機能の設定値</summary>
        private bool m_EnableJobNotify;


        /// <summary>
        /// デフォルトのコンストラクタ
        /// </summary>
        public ScanApplicationSettingInfo()
        {
            // Overrides inherited defaults. The serializer is bound to the runtime type, so a
            // subclass serializes as itself, and it must exist before Deserialize runs.
            m_FunctionVersion.ApplicationType = ApplicationType.ScanTypeD;
            m_Name = "ScanTypeD";
            m_Serializer = new XmlSerializer(this.GetType());
            m_EnableJobNotify = false;
            m_AuthenticationType = ApplicationAuthenticationType.None;
        }

        /// <summary>
        /// ファイルから設定値をデシリアライズ、属性に反映させます
        /// </summary>
        /// <param name="stream"></param>
        protected override void Deserialize(Stream stream)
        {
            //XMLデシリアライズ用のオブジェクトを格納
            ScanApplicationSettingInfo obj = (ScanApplicationSettingInfo)m_Serializer.Deserialize(stream);
            //get,setメソッドを用いずに取得したクラスの値を格納
            m_IPAddress = obj.m_IPAddress;
            // Inherited and own fields are copied one by one from the freshly read object, and
            // m_IsLoadedXml is set to mark that the values came from XML. The function version
            // object is taken over by reference, not cloned.
            m_No = obj.m_No;
            m_Name = obj.m_Name;
            m_ID = obj.m_ID;
            m_MfpNode = obj.m_MfpNode;
            m_FunctionVersion = obj.m_FunctionVersion;
            m_IsLoadedXml = true;
            this.m_EnableJobNotify = obj.m_EnableJobNotify;
            m_AuthenticationType = obj.m_AuthenticationType;
        }

        /// <summary>
        /// ジョブ通知イベント/ジョブ通知失敗エラー受信機能の設定値
        /// </summary>
        public bool EnableJobNotify
        {
            get { return m_EnableJobNotify; }
            set { m_EnableJobNotify = value; }
        }

        /// <summary>
        /// アプリケーションの認証タイプ
        /// </summary>
        public ApplicationAuthenticationType AuthenticationType
        {
            get
            {
                return this.m_AuthenticationType;
            }
            set
            {
                this.m_AuthenticationType = value;
            }
        }
    }
}
