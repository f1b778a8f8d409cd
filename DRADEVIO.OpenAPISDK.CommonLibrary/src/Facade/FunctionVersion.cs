/*
 * Describes an application's function version as an application type, an integer major and minor
 * number, and a free-form special string. Instances start as Setup 1.0 with an empty special
 * string, can be copied with Clone, compared field by field with a typed Equals, and rendered for
 * display by ToString. The fields are only changed through the public setters, so a copy is
 * independent of its source once made.
 */
using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ファンクションバージョン情報クラス
    /// </summary>
    public class FunctionVersion
    {
        /// <summary>ファンクションバージョンのアプリケーションの種類</summary>
        private ApplicationType m_ApplicationType;

        /// <summary>ファンクションバージョンのメジャーバージョン（整数）</summary>
        private int m_Major;

        /// <summary>ファンクションバージョンのマイナーバージョン（整数）</summary>
        private int m_Minor;

        /// <summary>ファンクションバージョンのスペシャル（英数文字列）</summary>
        private string m_Special;

        /// <summary>
        /// デフォルトのコンストラクタ
        /// </summary>
        public FunctionVersion()
        {
            // The default version is Setup 1.0 with an empty special part rather than null, so
            // Equals between two default instances succeeds.
            m_ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Setup;
            m_Major = 1;
            m_Minor = 0;
            m_Special = string.Empty;
        }

        /// <summary>
        /// インスンタンスを複製します
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public FunctionVersion Clone()
        {
            // Starts from a default instance and then overwrites every field. All four fields are
            // value types or immutable strings, so later changes to either object do not show in
            // the other.
            FunctionVersion version = new FunctionVersion();

            version.ApplicationType = this.m_ApplicationType;
            version.Major = this.m_Major;
            version.Minor = this.m_Minor;
            version.Special = this.m_Special;

            return version;

        }

        /// <summary>
        /// 指定したインスタンスと値を比較します
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(FunctionVersion obj)
        {
            // This is an overload taking FunctionVersion, not an override of Object.Equals. It is
            // only chosen when the argument is statically typed as FunctionVersion; == and
            // Equals(object) stay reference comparisons.
            if (obj == null)
            {
                return false;
            }

            if (!obj.ApplicationType.Equals(m_ApplicationType))
            {
                return false;
            }

            if (!obj.Major.Equals(m_Major))
            {
                return false;
            }

            if (!obj.Minor.Equals(m_Minor))
            {
                return false;
            }

            // String inequality is ordinal and case-sensitive, and two null special strings count
            // as equal; for example "a" and "A" differ.
            if (obj.Special != this.m_Special)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ファンクションバージョン情報を文字列で表します。
        /// </summary>
        /// <returns>ファンクションバージョン情報を表す文字列。</returns>
        public override string ToString()
        {
            StringBuilder versionInfo = new StringBuilder();
            // Each known application type maps to a fixed display name. A value not listed here
            // appends nothing, so the result then starts with a space.
            switch (m_ApplicationType)
            {
                case ApplicationType.ScanTypeD:
                    versionInfo.Append("Scan Type-D");
                    break;
                case ApplicationType.ScanTypeS:
                    versionInfo.Append("Scan Type-S");
                    break;
                case ApplicationType.PullPrint:
                    versionInfo.Append("PullPrint");
                    break;
                case ApplicationType.JobManagement:
                    versionInfo.Append("JobManagement");
                    break;
                case ApplicationType.Authentication:
                    versionInfo.Append("Authentication");
                    break;
                case ApplicationType.Setup:
                    versionInfo.Append("Setup");
                    break;
                case ApplicationType.AuthenticationBrowser:
                    versionInfo.Append("Authentication Browser");
                    break;
                case ApplicationType.ScanBrowser:
                    versionInfo.Append("Scan Browser");
                    break;
                case ApplicationType.PullPrintBrowser:
                    versionInfo.Append("PullPrint Browser");
                    break;
                case ApplicationType.ScreenSaver:
                    versionInfo.Append("ScreenSaver");
                    break;
                case ApplicationType.BrowserLauncher:
                    versionInfo.Append("BrowserLauncher");
                    break;
                case ApplicationType.OtherA:
                    versionInfo.Append("OtherA");
                    break;
            }

            // Only major and minor are appended, never Special; for example ScanTypeD with Major 2
            // and Minor 1 yields "Scan Type-D 2.1".
            versionInfo.Append(string.Format(" {0}.{1}", m_Major, m_Minor));

            return versionInfo.ToString();

        }

        /// <summary>
        /// ファンクションバージョンのアプリケーションの種類を取得または設定します。
        /// </summary>
        public ApplicationType ApplicationType
        {
            get { return m_ApplicationType; }
            set { m_ApplicationType = value; }
        }

        /// <summary>
        /// ファンクションバージョンのメジャーバージョン（整数）を取得または設定します
        /// </summary>
        public int Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// ファンクションバージョンのマイナーバージョン（整数）を取得または設定します
        /// </summary>
        public int Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }

        /// <summary>
        /// ファンクションバージョンのスペシャル（英数文字列）を取得または設定します
        /// </summary>
        public string Special
        {
            get { return m_Special; }
            set { m_Special = value; }
        }


    }
}
