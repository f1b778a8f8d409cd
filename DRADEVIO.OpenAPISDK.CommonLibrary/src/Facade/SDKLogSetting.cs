/*
 * Holds the SDK logging configuration (output directory, log level and maximum file size) and can
 * load it from an XML file whose root element is configration. The internal path constructor
 * starts from the defaults and calls Load only when the file exists. Load deserializes the file,
 * copies the values in and then sets IsLoadConfigFile, after which the public setters ignore
 * writes so the file's values win.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ログレベルの定義
    /// </summary>
    public enum SDKLogLevel
    {
        /// <summary>
        /// 制御に必要な最低限出力・入力ログのみ
        /// </summary>
        Operational = 0,
        /// <summary>
        /// 未使用
        /// </summary>
        None,
        /// <summary>
        /// 入出力OpenAPIMessageのみ
        /// </summary>
        OpenAPIMessageOnly,
        /// <summary>
        /// 致命的な問題が発生
        /// ※システム停止の恐れが有るもの
        /// </summary>
        Fatal,
        /// <summary>
        /// 重大な問題が発生
        /// ※該当イベントの処理が継続不能
        /// </summary>
        Error,
        /// <summary>
        /// 問題が発生
        /// </summary>
        Warm,
        /// <summary>
        /// 情報
        /// </summary>
        Info,
        /// <summary>
        /// デバッグ
        /// </summary>
        Debug,
        /// <summary>
        /// 全て
        /// </summary>
        All
    }

    /// <summary>
    /// OpenAPILogConfigの定義情報を格納するクラス
    /// </summary>
    [XmlRoot("configration")]
    public class SDKLogSetting
    {
        /// <summary>
        /// False until a load succeeds; while false the public setters store values, once true they
        /// silently drop them.
        /// </summary>
        internal bool IsLoadConfigFile;
        private String m_OutputDirectory;
        private SDKLogLevel m_LogLevel;
        private Int32 m_MaxFileSize;
        
        internal SDKLogSetting(string path)
            :this()
        {
            // A relative path is joined to the application base directory by plain concatenation,
            // as Load also does, e.g. "log.config" becomes BaseDirectory + "log.config"; a missing
            // file leaves the defaults in place.
            if (File.Exists(Path.IsPathRooted(path) ? path : AppDomain.CurrentDomain.BaseDirectory + path))
            {
                Load(path);
            }
        }

        internal void Load(string path)
        {
            string _path = path;

            try
            {
                if (!Path.IsPathRooted(_path))
                {
                    _path = AppDomain.CurrentDomain.BaseDirectory + _path;
                }

                using (FileStream stream = new FileStream(_path, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // A separate instance is deserialized; its IsLoadConfigFile is false, so its
                    // own setters accept the file values, and missing elements keep that
                    // instance's constructor defaults, e.g. no size element gives 100.
                    SDKLogSetting serializedXmlObject = (SDKLogSetting)new XmlSerializer(this.GetType()).Deserialize(reader);
                    // An empty or absent directoryPath falls back to the application base
                    // directory.
                    if (String.IsNullOrEmpty(serializedXmlObject.OutputDirectory))
                    {
                        this.m_OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    else
                    {
                        this.m_OutputDirectory = serializedXmlObject.OutputDirectory;
                    }
                    this.m_LogLevel = serializedXmlObject.LogLevel;
                    // Rewinding lets the same stream be parsed again from the start to find the
                    // level element.
                    stream.Position = 0;
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                    // XmlSerializer fills only public members, so the internal LogLevelInt is not
                    // set by deserialization and level is read here instead, e.g. <level>6</level>
                    // gives SDKLogLevel.Info. Without a level element the deserialized LogLevel,
                    // still Operational, is kept.
                    XmlElement levelNode = doc.DocumentElement["level"];
                    if (levelNode != null)
                    {
                        // Non-numeric text makes XmlConvert throw, which the catch logs; the
                        // directory and level already set stay, and IsLoadConfigFile stays false.
                        this.LogLevelInt = XmlConvert.ToInt32(levelNode.InnerText);
                    }
                    // After the size, the error log path becomes an OpenAPISDKError folder under
                    // the output directory, e.g. C:\logs gives C:\logs\OpenAPISDKError\.
                    this.m_MaxFileSize = serializedXmlObject.MaxFileSize;

                    //OpenAPIエラーのパスを設定
                    ErrorWriter.DirectoryPath
                        = this.m_OutputDirectory + Path.DirectorySeparatorChar + "OpenAPISDKError" + Path.DirectorySeparatorChar;

                    this.IsLoadConfigFile = true;
                }

            }
            catch (System.Exception ex)
            {
                // Errors are written through ErrorWriter and not rethrown, so a failed load shows
                // only through IsLoadConfigFile staying false.
                string exInEx = string.Empty;
                if (ex.InnerException != null)
                {
                    exInEx = ex.InnerException.GetType().ToString() + ":" + ex.InnerException;
                }

                ErrorWriter.WriteLine("Failed to read log configuration file." + Environment.NewLine + "[Detail]" + ex.GetType().ToString() + ":" + ex.Message + Environment.NewLine + exInEx.ToString());
            }
        }

        /// <summary>
        /// SDKLogSetting のコンストラクタ
        /// 設定ファイルにて省略されている項目はデフォルトの値が与えられる
        /// </summary>
        public SDKLogSetting()
        {
            // Defaults used when there is no file: base directory, Operational level and size 100.
            this.m_OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
            this.m_LogLevel = SDKLogLevel.Operational;
            this.m_MaxFileSize = 100;
        }

        /// <summary>
        /// SDKログファイルを全て削除
        /// </summary>
        public void DeleteSDKLog()
        {
            // Delegates to SDKWriterManager; this instance's settings are not consulted.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKWriterManager.DeleteSDKLog();
        }

        /// <summary>
        /// SDKログファイルを出力するファイルパスを保持する
        /// </summary>
        [XmlElement("directoryPath")]
        public String OutputDirectory
        {
            get { return this.m_OutputDirectory; }
            set 
            {
                // Ignored after a successful load, with no error, so code setting the directory
                // cannot override the file.
                if (!this.IsLoadConfigFile)
                {
                    this.m_OutputDirectory = value;
                }
            }
        }

        /// <summary>
        /// SDKログファイルに出力するログ出力レベル
        /// </summary>
        [XmlIgnore()]
        public SDKLogLevel LogLevel
        {
            get { return this.m_LogLevel; }
            set 
            {
                if (!this.IsLoadConfigFile)
                {
                    this.m_LogLevel = value;
                }
            }
        }

        /// <summary>
        /// ログレベルの選択保持変数
        /// </summary>
        [XmlElement("level")]
        internal Int32 LogLevelInt
        {
            // Write-only and cast to SDKLogLevel unchecked, so 42 is stored as an undefined level;
            // unlike the LogLevel setter it does not check IsLoadConfigFile.
            set { this.m_LogLevel = (SDKLogLevel)value; }
        }

        /// <summary>
        /// SDKで出力するログファイルの最大サイズ
        /// </summary>
        [XmlElement("size")]
        public Int32 MaxFileSize
        {
            get { return this.m_MaxFileSize; }
            set 
            {
                if (!this.IsLoadConfigFile)
                {
                    this.m_MaxFileSize = value;
                }
            }
        }
    }
}
