/*
 * Maps a function version from configuration or a device to a small enum of supported Job
 * Management versions, and maps it back. ToEnumVersion holds the one matching rule. Both
 * IsSupportedFunctionVersion overloads and the instance Version property go through it, so a
 * version counts as supported exactly when it maps to something other than Undefine.
 * ToFunctionVersion is the inverse for the three defined values. An instance keeps only the
 * FunctionVersion taken from the setting at construction and converts it on every read.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// バージョン情報取扱いクラス
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// 列挙型バージョン番号
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// 未定義
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// Job Management 1.0
            /// </summary>
            JobManagement1_0,
            /// <summary>
            /// Job Management 3.5
            /// </summary>
            JobManagement3_5,
            /// <summary>
            /// Job Management 3.6
            /// </summary>
            JobManagement3_6
        }

        /// <summary>
        /// Stays null when the constructor receives a null setting, and Version then reads as
        /// Undefine.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// バージョン（列挙型）
        /// </summary>
        public EnumVersion Version
        {
            // Recomputed on every read instead of cached, so it follows later changes to the
            // fields of the referenced FunctionVersion object.
            get { return ToEnumVersion(m_FunctionVersion); }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private FunctionVersionManager()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="functionVersionSetting">機能バージョン情報設定値</param>
        /// <param name="receiveFunctionVersionType">RECV 機能バージョン情報</param>
        /// <param name="receiveFunctionVersionList">RECV 対応機能一覧</param>
        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting, ReceiveFunctionVersionType receiveFunctionVersionType, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // A null setting is accepted without throwing and leaves m_FunctionVersion null.
            if (functionVersionSetting != null)
            {
                m_FunctionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機能バージョンに対応しているか判定する。
        /// </summary>
        /// <param name="version">機能バージョン情報</param>
        /// <returns>true:適合 false:不適合</returns>
        public static bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            // Null is reported as unsupported rather than treated as an error; ToEnumVersion would
            // also give Undefine for null.
            if (version == null )
            {
                return false;
            }

            if (ToEnumVersion(version) != EnumVersion.Undefine)
            {
                return true;
            } 

            return false;
        }

        /// <summary>
        /// 機能バージョンの情報を変換し、対応しているか判定する。
        /// </summary>
        /// <param name="info">機能バージョン情報</param>
        /// <returns>true:適合 false:不適合</returns>
        public static bool IsSupportedFunctionVersion(FunctionInfo info)
        {
            if (info == null)
            {
                return false;
            }

            // Builds a temporary FunctionVersion so that the same string matching in ToEnumVersion
            // applies. Major and Minor become text through ToString, so values 3 and 6 become "3"
            // and "6" and match JobManagement3_6 when the type text equals JOBMANAGEMENT.
            FunctionVersion version = new FunctionVersion();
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
        /// 列挙型に変換する。
        /// </summary>
        /// <param name="version">機能バージョン情報</param>
        /// <returns>列挙型バージョン</returns>
        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            if (version == null)
            {
                return EnumVersion.Undefine;
            }

            // Matching uses string equality on ApplicationType, Major and Minor only, and Special
            // is ignored. For example, Major "3" with Minor "5" gives JobManagement3_5, while
            // Major "03" with Minor "5" falls through to Undefine.
            if (version.ApplicationType == ApplicationType.JOBMANAGEMENT && version.Major == "1" && version.Minor == "0")
            {
                return EnumVersion.JobManagement1_0;
            }
            else if (version.ApplicationType == ApplicationType.JOBMANAGEMENT && version.Major == "3" && version.Minor == "5")
            {
                return EnumVersion.JobManagement3_5;
            }
            else if (version.ApplicationType == ApplicationType.JOBMANAGEMENT && version.Major == "3" && version.Minor == "6")
            {
                return EnumVersion.JobManagement3_6;
            }

            // Any other type or number pair ends here, including the JOBMANAGEMENT type with an
            // unlisted pair such as "3" and "4".
            return EnumVersion.Undefine;
        }

        /// <summary>
        /// 機能バージョンに変換する。
        /// </summary>
        /// <param name="version">列挙型バージョン番号</param>
        /// <returns>機能バージョン情報</returns>
        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            // Each defined value yields a new object with Special set to an empty string, and
            // passing that object back through ToEnumVersion returns the same enum value.
            FunctionVersion ver = new FunctionVersion();

            switch (version)
            {
                case EnumVersion.JobManagement1_0:
                    ver.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    ver.Major = "1";
                    ver.Minor = "0";
                    ver.Special = "";
                    break;
                case EnumVersion.JobManagement3_5:
                    ver.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    ver.Major = "3";
                    ver.Minor = "5";
                    ver.Special = "";
                    break;
                case EnumVersion.JobManagement3_6:
                    ver.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    ver.Major = "3";
                    ver.Minor = "6";
                    ver.Special = "";
                    break;
                // Undefine and any other integer cast to the enum produce null, so callers must
                // check the result before using it.
                case EnumVersion.Undefine:
                default:
                    // null返却
                    ver = null;
                    break;
            }

            return ver;
        }

    }
}
