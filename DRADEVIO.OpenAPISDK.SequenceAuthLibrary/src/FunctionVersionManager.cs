/*
 * Maps the function version reported in OpenAPI messages, an application type plus major and minor
 * strings, to and from a fixed list of supported versions. ToEnumVersion matches exact strings
 * against each known combination and returns Undefine for anything else. ToFunctionVersion builds
 * the strings back from an enum member. The two IsSupportedFunctionVersion overloads reduce to
 * asking whether ToEnumVersion finds a match. An instance keeps only the version from the
 * FunctionVersionSetting it was given, and its Version property converts that version each time it
 * is read.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    /// <summary>
    /// FunctionVersionクラスを管理するクラス。
    /// 
    /// OpenAPIで利用する以下のメッセージを管理する。
    /// ・FunctionVersion 機能バージョン(型：FunctionVersion)
    /// </summary>
    class FunctionVersionManager
    {
        /// <summary>
        /// Auth1_0 is fixed at 1 and the rest number upward in declaration order, so Auth1_1 is 2
        /// and AuthBrowser3_6 is 12. Inserting a member shifts every later value.
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// 未定義の機能バージョン
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// OpenAPI認証機能 Ver.1.0
            /// </summary>
            Auth1_0 = 1,
            /// <summary>
            /// OpenAPI認証機能 Ver.1.1
            /// </summary>
            Auth1_1,
            /// <summary>
            /// OpenAPI認証機能 Ver.2.0
            /// </summary>
            Auth2_0,
            /// <summary>
            /// OpenAPI認証機能 Ver.2.1
            /// </summary>
            Auth2_1,
            /// <summary>
            /// OpenAPI認証機能 Ver.2.5
            /// </summary>
            Auth2_5,
            /// <summary>
            /// OpenAPI認証機能 Ver.3.5
            /// </summary>
            Auth3_5,
            /// <summary>
            /// OpenAPI認証機能 Ver.3.6
            /// </summary>
            Auth3_6,
            /// <summary>
            /// OpenAPIブラウザー認証機能 Ver.1.0
            /// </summary>
            AuthBrowser1_0,
            /// <summary>
            /// OpenAPIブラウザー認証機能 Ver.1.1
            /// </summary>
            AuthBrowser1_1,
            /// <summary>
            /// OpenAPIブラウザー認証機能 Ver.1.5
            /// </summary>
            AuthBrowser1_5,
            /// <summary>
            /// OpenAPIブラウザー認証機能 Ver.3.5
            /// </summary>
            AuthBrowser3_5,
            /// <summary>
            /// OpenAPIブラウザー認証機能 Ver.3.6
            /// </summary>
            AuthBrowser3_6,
        };

        #region Member Fields

        /// <summary>
        /// This stays null when the setting passed to the constructor is null, and then Version
        /// reports Undefine.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        #endregion

        #region Constructors

        /// <summary>
        /// インスタンス化を許可しない。
        /// </summary>
        private FunctionVersionManager()
        {
        }

        /// <summary>
        /// FunctionVersionを指定して、FunctionVersionManagerクラスの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="functionVersionSetting">FunctionVersionSettingのインスタンス</param>
        /// <param name="receiveFunctionVersionType">ReceiveFunctionVersionTypeのインスタンス</param>
        /// <param name="receiveFunctionVersionList">ReceiveFunctionVersionListのインスタンス</param>
        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting, ReceiveFunctionVersionType receiveFunctionVersionType, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // A null setting is tolerated and simply leaves no version stored.
            if (functionVersionSetting != null)
            {
                m_FunctionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// A null version and any combination that ToEnumVersion does not list both count as
        /// unsupported.
        /// </summary>
        public static Boolean IsSupportedFunctionVersion(FunctionVersion version)
        {
            if (version == null)
            {
                return false;
            }

            if (ToEnumVersion(version) != EnumVersion.Undefine)
            {
                return true;
            }

            return false;
        }
        public static bool IsSupportedFunctionVersion(FunctionInfo info)
        {
            if (info == null)
            {
                return false;
            }

            // The numbers are turned into strings so that the same string comparison used for
            // incoming messages applies. Major 2 with Minor 5 becomes "2" and "5".
            // info.FunctionVersion must be non-null, or the dereference throws.
            FunctionVersion version = new FunctionVersion();
            // Type is converted with ToString. The result must equal the ApplicationTypeString
            // constants exactly for a match.
            version.ApplicationType = info.Type.ToString();
            version.Major = info.FunctionVersion.Major.ToString();
            version.Minor = info.FunctionVersion.Minor.ToString();

            if (ToEnumVersion(version) != EnumVersion.Undefine)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The comparisons use ordinal string equality. "1" matches, but "01", " 1" or a null Major
        /// does not. Special is never consulted, so it has no effect on the result.
        /// </summary>
        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            if (version == null)
            {
                return EnumVersion.Undefine;
            }

            // The branches test AUTH first and AUTH_BROWSER second. For each type only the listed
            // major and minor pairs are accepted; for example, AUTH with 3 and 4 falls through to
            // Undefine.
            if (version.ApplicationType == ApplicationTypeString.AUTH && version.Major == "1" && version.Minor == "0")
            {
                return EnumVersion.Auth1_0;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH && version.Major == "1" && version.Minor == "1")
            {
                return EnumVersion.Auth1_1;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH && version.Major == "2" && version.Minor == "0")
            {
                return EnumVersion.Auth2_0;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH && version.Major == "2" && version.Minor == "1")
            {
                return EnumVersion.Auth2_1;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH && version.Major == "2" && version.Minor == "5")
            {
                return EnumVersion.Auth2_5;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH && version.Major == "3" && version.Minor == "5")
            {
                return EnumVersion.Auth3_5;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH && version.Major == "3" && version.Minor == "6")
            {
                return EnumVersion.Auth3_6;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH_BROWSER && version.Major == "1" && version.Minor == "0")
            {
                return EnumVersion.AuthBrowser1_0;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH_BROWSER && version.Major == "1" && version.Minor == "1")
            {
                return EnumVersion.AuthBrowser1_1;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH_BROWSER && version.Major == "1" && version.Minor == "5")
            {
                return EnumVersion.AuthBrowser1_5;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH_BROWSER && version.Major == "3" && version.Minor == "5")
            {
                return EnumVersion.AuthBrowser3_5;
            }
            else if (version.ApplicationType == ApplicationTypeString.AUTH_BROWSER && version.Major == "3" && version.Minor == "6")
            {
                return EnumVersion.AuthBrowser3_6;
            }

            // Reached when the type or any number fails to match every branch.
            return EnumVersion.Undefine;
        }

        /// <summary>
        /// This reverses ToEnumVersion. Converting AUTH "2" "1" to an enum and back yields the same
        /// type and numbers, but Special is set here as an empty string whatever the original held.
        /// </summary>
        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            FunctionVersion functionVersion = new FunctionVersion();
            switch (version)
            {
                case EnumVersion.Auth1_0:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH;
                    functionVersion.Major = "1";
                    functionVersion.Minor = "0";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Auth1_1:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH;
                    functionVersion.Major = "1";
                    functionVersion.Minor = "1";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Auth2_0:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH;
                    functionVersion.Major = "2";
                    functionVersion.Minor = "0";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Auth2_1:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH;
                    functionVersion.Major = "2";
                    functionVersion.Minor = "1";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Auth2_5:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH;
                    functionVersion.Major = "2";
                    functionVersion.Minor = "5";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Auth3_5:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH;
                    functionVersion.Major = "3";
                    functionVersion.Minor = "5";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Auth3_6:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH;
                    functionVersion.Major = "3";
                    functionVersion.Minor = "6";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.AuthBrowser1_0:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH_BROWSER;
                    functionVersion.Major = "1";
                    functionVersion.Minor = "0";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.AuthBrowser1_1:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH_BROWSER;
                    functionVersion.Major = "1";
                    functionVersion.Minor = "1";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.AuthBrowser1_5:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH_BROWSER;
                    functionVersion.Major = "1";
                    functionVersion.Minor = "5";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.AuthBrowser3_5:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH_BROWSER;
                    functionVersion.Major = "3";
                    functionVersion.Minor = "5";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.AuthBrowser3_6:
                    functionVersion.ApplicationType = ApplicationTypeString.AUTH_BROWSER;
                    functionVersion.Major = "3";
                    functionVersion.Minor = "6";
                    functionVersion.Special = "";
                    break;
                // Undefine, and any integer cast to EnumVersion without a named member, return
                // null instead of a FunctionVersion, so callers must check for null.
                default:
                    return null;
            }
            return functionVersion;
        }
        #endregion

        #region Properties
        /// <summary>
        /// 機能バージョンを列挙型で取得する。
        /// </summary>
        public EnumVersion Version
        {
            get
            {
                // The conversion runs on every read, so the result always reflects the stored
                // FunctionVersion object.
                return ToEnumVersion(m_FunctionVersion);
            }
        }

        #endregion
    }
}
