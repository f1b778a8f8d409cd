/*
 * Settings for the pull-print application: job notification, authentication type, an AppTable node
 * and relay server authentication, on top of the shared base fields. The constructor supplies what
 * the base class needs: the application type used for the save folder and the serializer for this
 * runtime type. Deserialize reads a whole instance from a stream and copies every base and own
 * field onto this object.
 */
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// PullPrintアプリケーションの設定情報を格納するクラスです。
    /// </summary>
    public class PullApplicationSettingInfo : ApplicationSettingInfo
    {
        /// <summary>
        /// ジョブ通知機能を有効にするか
        /// </summary>
        private bool m_EnableJobNotify;

        /// <summary>
        /// 認証の種類
        /// </summary>
        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary>
        /// AppTableのノード
        /// </summary>
        private string m_AppNode;

        /// <summary>
        /// リレーサーバ認証
        /// </summary>
        private bool m_WithRelayServerAuthentication;

        /// <summary>
        /// 初期化処理
        /// </summary>
        public PullApplicationSettingInfo()
        {
            // m_FunctionVersion already exists because the base constructor runs first; Save later
            // uses this type to name the output folder.
            m_FunctionVersion.ApplicationType = ApplicationType.PullPrint;

            m_Name = "PullPrint";
            // Built for this.GetType(), so a subclass of this class gets a serializer for its own
            // type.
            m_Serializer = new XmlSerializer(this.GetType());

            m_EnableJobNotify = false;
            m_AuthenticationType = ApplicationAuthenticationType.None;
            m_AppNode = string.Empty;
            m_WithRelayServerAuthentication = false;
        }

        /// <summary>
        /// ストリームにデシリアライズを行うメソッド
        /// </summary>
        /// <param name="stream"></param>
        protected override void Deserialize(Stream stream)
        {
            // The serializer returns a separate, fully built object, and its fields are copied one
            // by one because a method cannot replace the instance it runs on. m_XmlFilePath is not
            // copied here; Load sets it.
            PullApplicationSettingInfo info = (PullApplicationSettingInfo)m_Serializer.Deserialize(stream);

            m_IPAddress = info.m_IPAddress;
            m_No = info.m_No;
            m_Name = info.m_Name;
            m_ID = info.m_ID;
            m_MfpNode = info.m_MfpNode;
            // The version object is taken by reference from the temporary instance.
            m_FunctionVersion = info.m_FunctionVersion;

            // Set here because IsLoadedXml has no setter and so is never part of the XML.
            m_IsLoadedXml = true;

            m_EnableJobNotify = info.m_EnableJobNotify;
            m_AuthenticationType = info.m_AuthenticationType;
            m_AppNode = info.m_AppNode;
            m_WithRelayServerAuthentication = info.m_WithRelayServerAuthentication;
        }

        /// <summary>
        /// ジョブ通知機能を有効にするかを取得／設定します
        /// </summary>
        public bool EnableJobNotify
        {
            get
            {
                return m_EnableJobNotify;
            }
            set
            {
                m_EnableJobNotify = value;
            }
        }

        /// <summary>
        /// 認証の種類を取得／設定します
        /// </summary>
        public ApplicationAuthenticationType AuthenticationType
        {
            get
            {
                return m_AuthenticationType;
            }
            set
            {
                m_AuthenticationType = value;
            }
        }

        /// <summary>
        /// AppTableのノードを取得／設定します
        /// </summary>
        public string AppNode
        {
            get
            {
                return m_AppNode;
            }
            set
            {
                m_AppNode = value;
            }
        }
        /// <summary>
        /// リレーサーバ認証を取得／設定します
        /// </summary>
        public bool WithRelayServerAuthentication
        {
            get
            {
                return m_WithRelayServerAuthentication;
            }
            set
            {
                m_WithRelayServerAuthentication = value;
            }
        }
    }
}
