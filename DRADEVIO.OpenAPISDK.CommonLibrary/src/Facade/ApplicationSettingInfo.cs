/*
 * Abstract base for the saved settings of one application entry, holding the fields all kinds
 * share and moving them to and from XML files. The base never assigns m_Serializer, so a subclass
 * constructor has to create it before Save or CanLoad is used. Save() derives a file name from the
 * IP address and number, and writes it under a folder per application type inside the registered
 * output directory. Load fills this instance from a file through the subclass's Deserialize. The
 * static LoadFile instead works out which settings type a file holds and returns a new object of
 * that type.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 各アプリケーションが共通で持つ情報を格納するクラスです。
    /// </summary>
    public abstract class ApplicationSettingInfo
    {
        /// <summary>
        /// アプリケーションの設定情報の読み込み・出力機能
        /// </summary>
        protected XmlSerializer m_Serializer;

        /// <summary>
        /// IPアドレス
        /// </summary>
        protected string m_IPAddress;

        /// <summary>
        /// No
        /// </summary>
        protected int m_No;

        /// <summary>
        /// 表示名
        /// </summary>
        protected string m_Name;

        /// <summary>
        /// ID
        /// </summary>
        protected string m_ID;

        /// <summary>
        /// MFPテーブルのナード
        /// </summary>
        protected string m_MfpNode;

        /// <summary>
        /// バージョン互換情報
        /// </summary>
        protected FunctionVersion m_FunctionVersion;

        /// <summary>
        /// ロード済みかどうか
        /// </summary>
        protected bool m_IsLoadedXml;

        /// <summary>
        /// XmlFilePath
        /// </summary>
        protected string m_XmlFilePath;

        /// <summary>
        /// 初期化処理
        /// </summary>
        public ApplicationSettingInfo()
        {
            // Every string starts empty rather than null, and the version object exists from the
            // start. Subclass constructors can therefore set its ApplicationType, and Save can
            // build a name before any property is set.
            m_FunctionVersion = new FunctionVersion();
            m_IsLoadedXml = false;
            m_XmlFilePath = string.Empty;

            m_IPAddress = string.Empty;
            m_No = 0;
            m_ID = string.Empty;
            m_Name = string.Empty;
            m_MfpNode = string.Empty;
        }

        /// <summary>
        /// 保存機能
        /// </summary>
        public void Save()
        {
            System.Text.StringBuilder fileName = new System.Text.StringBuilder(m_IPAddress);
            fileName = fileName.Replace(":", ".");
            fileName.Append("-");
            fileName.Append(m_No.ToString("000"));
            fileName.Append(".xml");

            Save(fileName.ToString());
        }

        /// <summary>
        /// 保存機能
        /// </summary>
        public void Save(string fileName)
        {
            if (false == string.IsNullOrEmpty(fileName))
            {
                // The file goes to OutputDirectory, then a subfolder named after
                // FunctionVersion.ApplicationType, then the file name. Each missing folder is
                // created, so the first save of a new application type also creates its folder.
                string path = SDKServicePointManager.ApplicationRegistration.OutputDirectory;

                if (Directory.Exists(path) == false)
                {
                    Directory.CreateDirectory(path);
                }
                path = path + Path.DirectorySeparatorChar + m_FunctionVersion.ApplicationType;
                if (Directory.Exists(path) == false)
                {
                    Directory.CreateDirectory(path);
                }
                path = path + Path.DirectorySeparatorChar + fileName;

                // FileMode.Create replaces an existing file, so a second save with the same
                // address and number overwrites the first.
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    m_Serializer.Serialize(fs, this);
                }
                // Recorded only after the serializer has finished, so a failed write leaves
                // XmlFilePath at its previous value.
                m_XmlFilePath = path;
            }
            else
            {
                throw new System.ArgumentNullException("name");
            }
        }
        /// <summary>
        /// 読み込み機能
        /// </summary>
        /// <param name="path"></param>
        public void Load(string path)
        {
            // A missing file throws FileNotFoundException with the path as its message. Load does
            // not set IsLoadedXml itself; that is left to the subclass's Deserialize. The path is
            // stored only if Deserialize returned without throwing.
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    Deserialize(fs);
                    m_XmlFilePath = path;
                }
            }
            else
            {
                throw new FileNotFoundException(path);
            }
        }

        /// <summary>
        /// 読み込み可能かどうかを判定する機能
        /// </summary>
        /// <param name="path">判定するファイルの完全パス</param>
        /// <returns>読み込み可能であればtrue、そうでなければfalse</returns>
        public bool CanLoad(string path)
        {
            // A missing file, a file that cannot be opened, or XML that fails to parse all return
            // false instead of throwing. Otherwise the answer is whether this instance's
            // serializer recognizes the root element.
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                using (XmlReader r = XmlReader.Create(fs))
                {
                    return m_Serializer.CanDeserialize(r);
                }
            }
            catch //非対応のファイルフォーマットでException
            {
                return false;
            }
        }

        /// <summary>
        /// 対応する種類の情報クラスに読み込む
        /// </summary>
        /// <param name="path"></param>
        public static ApplicationSettingInfo LoadFile(string path)
        {
            // Checks Auth, Pull and Scan settings in that fixed order on one reader and
            // deserializes with the first match. A file none of them recognizes throws
            // NotSupportedException naming the path.
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    XmlReader r = XmlReader.Create(fs);
                    ApplicationSettingInfo info = null;

                    try
                    {
                        XmlSerializer xmlSerialize
                            = new XmlSerializer(typeof(AuthApplicationSettingInfo));

                        if (xmlSerialize.CanDeserialize(r))
                        {
                            info = (AuthApplicationSettingInfo)
                                    xmlSerialize.Deserialize(r);
                        }
                        else
                        {
                            xmlSerialize = new XmlSerializer(typeof(PullApplicationSettingInfo));
                            if (xmlSerialize.CanDeserialize(r))
                            {
                                info = (PullApplicationSettingInfo)
                                        xmlSerialize.Deserialize(r);
                            }
                            else
                            {
                                xmlSerialize = new XmlSerializer(typeof(ScanApplicationSettingInfo));
                                if (xmlSerialize.CanDeserialize(r))
                                {
                                    info = (ScanApplicationSettingInfo)
                                            xmlSerialize.Deserialize(r);
                                }
                                else
                                {
                                    throw new NotSupportedException("This type is not supported: " + path);
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Closed in finally so the reader is released even when no type matches
                        // and the exception leaves.
                        r.Close();
                    }

                    // IsLoadedXml and XmlFilePath are get-only properties, so XmlSerializer
                    // neither writes nor reads them; they are filled in here after the object has
                    // been built.
                    info.m_IsLoadedXml = true;
                    info.m_XmlFilePath = path;

                    return info;
                }
            }
            else
            {
                throw new FileNotFoundException(path);
            }
        }

        /// <summary>
        /// ストリームにデシリアライズを行う抽象メソッド
        /// </summary>
        /// <param name="stream"></param>
        protected abstract void Deserialize(Stream stream);

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
            set
            {
                m_IPAddress = value;
            }
        }
        /// <summary>
        /// No
        /// </summary>
        public int No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }

        /// <summary>
        /// 表示名
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>
        /// MFPテーブルのナード
        /// </summary>
        public string MfpNode
        {
            get
            {
                return m_MfpNode;
            }
            set
            {
                m_MfpNode = value;
            }
        }

        /// <summary>
        /// バージョン互換情報
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // Null is refused because Save reads FunctionVersion.ApplicationType to name the
                // output folder.
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// ロード済みかどうか
        /// </summary>
        public bool IsLoadedXml
        {
            // True only after LoadFile or a subclass's Deserialize; Save leaves it unchanged.
            get { return m_IsLoadedXml; }
        }

        /// <summary>
        /// XMLファイルパス
        /// </summary>
        public string XmlFilePath
        {
            // The path of the last successful Save, Load or LoadFile; empty until one of these
            // succeeds.
            get { return m_XmlFilePath; }
        }
    }
}
