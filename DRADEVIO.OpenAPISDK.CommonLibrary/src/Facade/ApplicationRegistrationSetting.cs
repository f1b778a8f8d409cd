/*
 * Holds two settings for writing an XML file: whether to write it and which directory to write it
 * into. Both are plain read-write properties with no checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリケーション登録機能の設定情報オブジェクト
    /// </summary>
    public class ApplicationRegistrationSetting
    {
        private bool m_OutputXmlFile;

        private string m_OutputDirectory;

        public ApplicationRegistrationSetting()
        {
            // Writing is off by default. The directory defaults to the current application
            // domain's base directory, read once when the object is constructed.
            m_OutputXmlFile = false;

            m_OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// XMLファイル出力設定値(OpenApiSetting.configのみの対応)
        /// </summary>
        public bool OutputXmlFile
        {
            get
            {
                return m_OutputXmlFile;
            }
            set
            {
                m_OutputXmlFile = value;
            }
        }

        /// <summary>
        /// XMLファイル出力ディレクトリパス(OpenApiSetting.configのみの対応)
        /// </summary>
        public string OutputDirectory
        {
            get
            {
                return m_OutputDirectory;
            }
            set
            {
                m_OutputDirectory = value;
            }
        }
    }
}
