/*
 * Bundles the logging state for one connection: the effective log level, output directory and
 * maximum file size, a log switch and, unless logging is off, a Logger and an identifier. The
 * constructor takes these values from the shared SDKServicePointManager.Log settings when they
 * were loaded from the config file, and otherwise from its own arguments. At operational level it
 * writes one line describing the calling assembly. Dispose releases the Logger if one was created.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// ログファイル出力の為の情報クラスです
    /// </summary>
    public class MFPLogInfo : IDisposable
    {
        /// <summary>
        /// 追加したパラメータのハッシュコード
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 接続先IPアドレス
        /// </summary>
        private string m_Address;

        /// <summary>
        /// ログレベルの定数
        /// OFF:1
        /// ERROR:2
        /// PROTOCOL_ERROR:4
        /// OPERATIONAL:8
        /// </summary>
        private int m_LogLevel;

        /// <summary>
        /// ログの出力先
        /// </summary>
        public string m_OutputDirectory;

        /// <summary>
        /// ログファイルの最大値
        /// </summary>
        public int m_MaxFileSize;

        /// <summary>
        /// Created for every level, including off, so SDKLogSwitch is never null after
        /// construction.
        /// </summary>
        private SDKLogSwitch m_SDKLogSwitch;

        /// <summary>
        /// Stays null when the level is 1; Dispose checks for that.
        /// </summary>
        private Logger m_Logger;

        /// <summary>
        /// インスタンスの作成
        /// </summary>
        /// <param name="mainControlManager">基本になるオブジェクト</param>
        /// <param name="libraryName">使用ライブラリ</param>
        /// <param name="address">接続先IPアドレス</param>
        /// <param name="outputType">ログ出力タイプ</param>
        /// <param name="folderPath">ログ出力先フォルダパス</param>
        /// <param name="maxSize">ログファイルの最大サイズ</param>
        public MFPLogInfo(object mainControlManager, string libraryName, string address, int outputType, string folderPath, int maxSize)
        {
            // Settings from the loaded config file take precedence, and the outputType, folderPath
            // and maxSize arguments are then ignored.
            if (SDKServicePointManager.Log.IsLoadConfigFile)
            {
                //各 MFPLogInfo クラスに情報を保持する
                m_LogLevel = (int)SDKServicePointManager.Log.LogLevel;
                m_MaxFileSize = SDKServicePointManager.Log.MaxFileSize;
                m_OutputDirectory = SDKServicePointManager.Log.OutputDirectory;
            }
            else
            {
                //各 MFPLogInfo クラスに情報を保持する
                m_LogLevel = outputType;
                m_OutputDirectory = folderPath;
                m_MaxFileSize = maxSize;
            }

            //各 MFPLogInfo クラス内でSDKLogSwitchのインスタンスを生成する
            m_SDKLogSwitch = new SDKLogSwitch(m_LogLevel);

            //ログレベルにより処理を分ける
            switch (m_LogLevel)
            {
                //ログ出力を何もしない場合(OFF)
                case 1:
                    // Level 1 means logging is off: m_ID, m_Logger and m_Address are left null,
                    // and mainControlManager is not touched.
                    break;
                // Any other level, including undocumented ones, sets up logging. The ID joins the
                // caller object's hash code with the current time as HHmmssffff, so hash 4711 at
                // 13:05:09.1234 gives "47111305091234". A null mainControlManager throws here.
                default:

                    //MFPLogInfo内に自分のハッシュコードをつけて格納する
                    m_ID = mainControlManager.GetHashCode().ToString() + DateTime.Now.ToString("HHmmssffff");

                    //MFPLogInfoにLoggerのインスタンスを生成する
                    m_Logger = new Logger(m_OutputDirectory, m_LogLevel, m_MaxFileSize);
                    // The library name is stored on the Logger, which is why the LibraryName
                    // property reads it from there.
                    m_Logger.LibraryName = libraryName;

                    //アドレスを格納
                    m_Address = address;

                    switch (m_LogLevel)
                    {
                        //OPERATIONAL
                        case 8:
                        // Levels 8 and 0 both record the assembly line; levels such as 2 and 4
                        // create the Logger but write nothing here.
                        case 0:
                            //現在の Assembly オブジェクトを取得する
                            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetCallingAssembly();

                            //アセンブリの AssemblyName オブジェクトを取得する
                            System.Reflection.AssemblyName myAssemblyName = myAssembly.GetName();

                            //アセンブリのタイトル
                            System.Reflection.AssemblyTitleAttribute title = (System.Reflection.AssemblyTitleAttribute)
                            Attribute.GetCustomAttribute(myAssembly, typeof(System.Reflection.AssemblyTitleAttribute));

                            //アセンブリの説明
                            System.Reflection.AssemblyDescriptionAttribute description = (System.Reflection.AssemblyDescriptionAttribute)
                            Attribute.GetCustomAttribute(myAssembly, typeof(System.Reflection.AssemblyDescriptionAttribute));

                            // GetCallingAssembly refers to the assembly whose code called this
                            // constructor. A missing title or description attribute contributes an
                            // empty string, since concatenating null adds nothing.
                            m_Logger.Operational(address, "AssemblyVersion=" + myAssemblyName.Version.ToString() + ",AssemblyTitle=" + (title != null ? title.Title : null) + ",AssemblyDescription=" + (description != null ? description.Description : null));
                            break;
                        default:
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// 追加したパラメータのハッシュコードを取得します
        /// </summary>
        public string ID
        {
            get { return m_ID; }
        }

        /// <summary>
        /// 使用ライブラリを取得します
        /// </summary>
        public string LibraryName
        {
            get { return m_Logger.LibraryName; }
        }

        /// <summary>
        /// 接続先IPアドレスを取得します
        /// </summary>
        public string Address
        {
            get { return m_Address; }
        }

        /// <summary>
        /// ログレベルの定数を取得します
        /// </summary>
        public int LogLevel
        {
            get { return m_LogLevel; }
        }

        /// <summary>
        /// ログの出力先を取得します
        /// </summary>
        public string OutputDirectory
        {
            get { return m_OutputDirectory; }
        }

        /// <summary>
        /// ログファイルの最大値を取得します
        /// </summary>
        public int MaxFileSize
        {
            get { return m_MaxFileSize; }
        }

        /// <summary>
        /// ロガークラスの格納用クラスを取得します
        /// </summary>
        internal SDKLogSwitch SDKLogSwitch
        {
            get { return m_SDKLogSwitch; }
        }

        /// <summary>
        /// ロガークラスを取得します
        /// </summary>
        public Logger Logger
        {
            get { return m_Logger; }
        }

        #region IDisposable メンバ

        /// <summary>
        /// クラスの後始末
        /// </summary>
        public void Dispose()
        {
            if (m_Logger != null)
            {
                // Only the Logger is disposed; calling Dispose when logging was off does nothing.
                m_Logger.Dispose();
            }
        }

        #endregion
    }
}
