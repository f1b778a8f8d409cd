/*
 * Converts protocol version records between two forms. One is FunctionVersion, whose
 * ApplicationType, Major and Minor are strings; the other is the EnumVersion numbering used for
 * comparisons. ToEnumVersion matches exact string triples, and ToFunctionVersion is its inverse
 * for every defined member. Both IsSupportedFunctionVersion overloads reduce to asking whether
 * ToEnumVersion gives something other than Undefine. An instance remembers only the
 * FunctionVersion taken from a FunctionVersionSetting at construction, and its Version property
 * converts that record each time it is read.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Function(プロトコル)のバージョン
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// Functionのバージョン[アクセス:SetFunctionVersion,アクセス:GetVersion]
        /// </summary>
        FunctionVersion m_FuncsionVersion;

        /// <summary>
        /// Functionのバージョン
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// Undefine (0) is the result for any record not matched in ToEnumVersion. Within each
            /// family the numbers rise with the version, so a numeric comparison orders them, for
            /// example Pull4_13 (16) &gt; Pull4_0 (8). Every Pull value lies below every
            /// PullBrowser value, so comparing across the two families does not order versions.
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// Pull members pair with ApplicationType "3" in both conversion methods.
            /// </summary>
            Pull1_0 = 1,
            Pull1_1 = 2,
            Pull2_0 = 3,
            Pull2_1 = 4,
            Pull2_5 = 5,
            Pull3_5 = 6,
            Pull3_6 = 7,
            Pull4_0 = 8,
            Pull4_5 = 9,
            Pull4_6 = 10,
            Pull4_7 = 11,
            Pull4_8 = 12,
            Pull4_9 = 13,
            Pull4_10 = 14,
            Pull4_12 = 15,
            Pull4_13 = 16,
            /// <summary>
            /// PullBrowser members start here and pair with ApplicationType "9" in both conversion
            /// methods.
            /// </summary>
            PullBrowser1_0 = 17,
            PullBrowser1_1 = 18,
            PullBrowser1_5 = 19,
            PullBrowser3_5 = 20,
            PullBrowser3_6 = 21,
            PullBrowser4_0 = 22,
            PullBrowser4_1 = 23,
            PullBrowser4_5 = 24,
            PullBrowser4_8 = 25,
            PullBrowser4_9 = 26,
            PullBrowser4_10 = 27,
            PullBrowser4_12 = 28,
            PullBrowser4_13 = 29,
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private FunctionVersionManager()
        {
            // はじめのバージョン取得時に上書かれる
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="functionVersionSetting">通信設定で使用するバージョン情報</param>
        /// <param name="receiveFunctionVersionType">サポートするバージョンを受信確認するかのフラグ</param>
        /// <param name="receiveFunctionVersionList">Web Service Protocolの受信バージョン情報</param>
        public FunctionVersionManager(
            FunctionVersionSetting functionVersionSetting,
            ReceiveFunctionVersionType receiveFunctionVersionType,
            ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // With a null functionVersionSetting the field stays null, and Version then reports
            // Undefine.
            if (functionVersionSetting != null)
            {
                // The setting's record is kept by reference. Because Version converts it on every
                // read, later changes to that object's strings change what Version returns.
                m_FuncsionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// バージョンがサポートしているか
        /// </summary>
        public static bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            // Null is rejected first. Otherwise support means the record maps to a defined member:
            // ("3","4","13") is supported, while ("3","4","05") is not, because matching uses
            // exact strings.
            if (version == null)
            {
                return false;
            }
            else if (EnumVersion.Undefine != ToEnumVersion(version))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// バージョンがサポートしているか
        /// </summary>
        public static bool IsSupportedFunctionVersion(FunctionInfo info)
        {
            // A null info is unsupported. A non-null info must have a non-null FunctionVersion, or
            // reading Major throws NullReferenceException.
            if (info == null)
            {
                return false;
            }
            else
            {
                // Rebuilds a FunctionVersion so that the same string table decides support. The
                // result holds only when info.Type.ToString() yields exactly "3" or "9" and the
                // Major and Minor ToString() text matches a listed pair. Special is left unset and
                // plays no part.
                FunctionVersion tmp = new FunctionVersion();
                tmp.ApplicationType = info.Type.ToString();
                tmp.Major = info.FunctionVersion.Major.ToString();
                tmp.Minor = info.FunctionVersion.Minor.ToString();

                // Same decision as the FunctionVersion overload, applied to the rebuilt record.
                if (EnumVersion.Undefine != ToEnumVersion(tmp))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 比較時に使用する列挙型
        /// </summary>
        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            // Tests each (ApplicationType, Major, Minor) triple in turn and returns the first
            // match. Special is never read. Comparison is ordinal string equality, so "4" matches
            // but " 4" and "04" do not.
            if (version == null)
            {
                return EnumVersion.Undefine;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "1") && (version.Minor == "0"))
            {
                return EnumVersion.Pull1_0;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "1") && (version.Minor == "1"))
            {
                return EnumVersion.Pull1_1;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "2") && (version.Minor == "0"))
            {
                return EnumVersion.Pull2_0;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "2") && (version.Minor == "1"))
            {
                return EnumVersion.Pull2_1;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "2") && (version.Minor == "5"))
            {
                return EnumVersion.Pull2_5;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "3") && (version.Minor == "5"))
            {
                return EnumVersion.Pull3_5;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "3") && (version.Minor == "6"))
            {
                return EnumVersion.Pull3_6;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "0"))
            {
                return EnumVersion.Pull4_0;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "5"))
            {
                return EnumVersion.Pull4_5;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "6"))
            {
                return EnumVersion.Pull4_6;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "7"))
            {
                return EnumVersion.Pull4_7;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "8"))
            {
                return EnumVersion.Pull4_8;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "9"))
            {
                return EnumVersion.Pull4_9;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "10"))
            {
                return EnumVersion.Pull4_10;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "12"))
            {
                return EnumVersion.Pull4_12;
            }
            else if ((version.ApplicationType == "3") && (version.Major == "4") && (version.Minor == "13"))
            {
                return EnumVersion.Pull4_13;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "1") && (version.Minor == "0"))
            {
                return EnumVersion.PullBrowser1_0;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "1") && (version.Minor == "1"))
            {
                return EnumVersion.PullBrowser1_1;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "1") && (version.Minor == "5"))
            {
                return EnumVersion.PullBrowser1_5;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "3") && (version.Minor == "5"))
            {
                return EnumVersion.PullBrowser3_5;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "3") && (version.Minor == "6"))
            {
                return EnumVersion.PullBrowser3_6;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "0"))
            {
                return EnumVersion.PullBrowser4_0;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "1"))
            {
                return EnumVersion.PullBrowser4_1;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "5"))
            {
                return EnumVersion.PullBrowser4_5;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "8"))
            {
                return EnumVersion.PullBrowser4_8;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "9"))
            {
                return EnumVersion.PullBrowser4_9;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "10"))
            {
                return EnumVersion.PullBrowser4_10;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "12"))
            {
                return EnumVersion.PullBrowser4_12;
            }
            else if ((version.ApplicationType == "9") && (version.Major == "4") && (version.Minor == "13"))
            {
                return EnumVersion.PullBrowser4_13;
            }
            else
            {
                // Any other triple ends here, including a record with a null ApplicationType,
                // Major or Minor, since null never equals a literal.
                return EnumVersion.Undefine;
            }
        }

        /// <summary>
        /// Inverse of ToEnumVersion. It fills a new FunctionVersion with the member's triple and
        /// also assigns Special. Passing the result back through ToEnumVersion returns the same
        /// member for each defined value.
        /// </summary>
        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            // A fresh object is built on every call, so callers may modify the result without
            // affecting later calls.
            FunctionVersion ret = new FunctionVersion();

            switch (version)
            {
                // Each case writes all four fields, so the result never carries values left from
                // another member.
                case EnumVersion.Pull1_0:
                    ret.ApplicationType = "3";
                    ret.Major = "1";
                    ret.Minor = "0";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull1_1:
                    ret.ApplicationType = "3";
                    ret.Major = "1";
                    ret.Minor = "1";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull2_0:
                    ret.ApplicationType = "3";
                    ret.Major = "2";
                    ret.Minor = "0";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull2_1:
                    ret.ApplicationType = "3";
                    ret.Major = "2";
                    ret.Minor = "1";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull2_5:
                    ret.ApplicationType = "3";
                    ret.Major = "2";
                    ret.Minor = "5";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull3_5:
                    ret.ApplicationType = "3";
                    ret.Major = "3";
                    ret.Minor = "5";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull3_6:
                    ret.ApplicationType = "3";
                    ret.Major = "3";
                    ret.Minor = "6";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_0:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "0";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_5:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "5";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_6:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "6";
                    ret.Special = "";
                    break;
                    
                case EnumVersion.Pull4_7:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "7";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_8:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "8";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_9:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "9";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_10:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "10";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_12:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "12";
                    ret.Special = "";
                    break;

                case EnumVersion.Pull4_13:
                    ret.ApplicationType = "3";
                    ret.Major = "4";
                    ret.Minor = "13";
                    ret.Special = "";
                    break;
                    
                case EnumVersion.PullBrowser1_0:
                    ret.ApplicationType = "9";
                    ret.Major = "1";
                    ret.Minor = "0";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser1_1:
                    ret.ApplicationType = "9";
                    ret.Major = "1";
                    ret.Minor = "1";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser1_5:
                    ret.ApplicationType = "9";
                    ret.Major = "1";
                    ret.Minor = "5";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser3_5:
                    ret.ApplicationType = "9";
                    ret.Major = "3";
                    ret.Minor = "5";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser3_6:
                    ret.ApplicationType = "9";
                    ret.Major = "3";
                    ret.Minor = "6";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_0:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "0";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_1:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "1";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_5:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "5";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_8:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "8";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_9:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "9";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_10:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "10";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_12:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "12";
                    ret.Special = "";
                    break;

                case EnumVersion.PullBrowser4_13:
                    ret.ApplicationType = "9";
                    ret.Major = "4";
                    ret.Minor = "13";
                    ret.Special = "";
                    break;

                // Undefine, and any value outside the listed members such as (EnumVersion)99, give
                // null rather than a record, so callers must check for null.
                case EnumVersion.Undefine:
                default:
                    ret = null;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Derived from the stored record on each read rather than cached.
        /// </summary>
        public EnumVersion Version
        {
            get
            {
                // A null stored record maps to Undefine.
                return ToEnumVersion(m_FuncsionVersion);
            }
        }
    }
}
