/*
 * Holds the response to a log-data retrieval request: a function version, a result, a file name,
 * the log data in theSignedForm and an output file path. XmlSerialize and XmlDeserialize forward
 * to the DataModelsBase versions, and the deserializer casts the result back to this type. Clone
 * builds a new instance, copying the two object members through their own Clone and copying the
 * three strings. Equals compares all five members one at a time and treats two nulls as equal. The
 * properties only read and write the private fields, so no member is validated or derived.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetLogFileNS
{
    /// <summary> ログデータ取得応答クラス </summary>
    public class AppResExtGetLogFile : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>機能バージョン</summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>結果</summary>
        private Result m_Result;
        /// <summary>ファイル名</summary>
        private string m_FileName;
        /// <summary>ログデータ</summary>
        private string m_theSignedForm;
        /// <summary>ファイル出力先パス</summary>
        private string m_OutputFilePath;

        #region " Public Constructor "
        /// <summary>デフォルトの初期化</summary>
        public AppResExtGetLogFile()
        {
            // Only three fields are reset here, but m_FileName and m_theSignedForm keep the null
            // that C# gives reference fields by default, so a new instance has all five members
            // null.
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_OutputFilePath = null;
        }
        #endregion

        /// <summary>
        /// XMLシリアライズ
        ///   親クラスのメソッドを非表示にするためnew指定
        /// </summary>
        /// <returns>XMLシリアライズ後の文字列</returns>
        public new string XmlSerialize()
        {
            // This hides the base method rather than overriding it, so a call through a
            // DataModelsBase reference runs the base version directly; both paths return the same
            // string.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズ
        ///   親クラスのメソッドを非表示にするためnew指定
        /// </summary>
        public new AppResExtGetLogFile XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and passes null through unchanged.
            return (AppResExtGetLogFile)base.XmlDeserialize(s);
        }

        #region " Public Method "
        /// <summary>
        /// The function version and result are copied through their own Clone, so later edits to
        /// them do not reach the original; the strings can be shared because .NET strings are
        /// immutable. A null object member stays null in the copy.
        /// </summary>
        public AppResExtGetLogFile Clone()
        {
            AppResExtGetLogFile retVal = new AppResExtGetLogFile();
            if (this.m_FunctionVersion != null)
            {
                retVal.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                retVal.Result = this.m_Result.Clone();
            }

            retVal.FileName = this.m_FileName;
            retVal.theSignedForm = this.m_theSignedForm;
            retVal.OutputFilePath = this.m_OutputFilePath;
            return retVal;
        }

        /// <summary> 
        /// 等価比較
        /// </summary>
        public bool Equals(AppResExtGetLogFile obj)
        {
            // This is an overload taking this type, not an override of Object.Equals, so
            // GetHashCode and default-equality collections are unaffected. A null argument is
            // never equal.
            if (obj == null)
            {
                return false;
            }

            // Each member is checked the same way: a null on exactly one side fails, two nulls
            // pass, and two non-null values must match by their own Equals. For strings that is an
            // ordinal, case-sensitive comparison, so "Log.txt" and "log.txt" differ.
            if (this.m_FunctionVersion == null && obj.FunctionVersion != null
                    || this.m_FunctionVersion != null && obj.FunctionVersion == null
            )
            {
                return false;
            }
            if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
            }
            if (this.m_Result == null && obj.Result != null
                    || this.m_Result != null && obj.Result == null
            )
            {
                return false;
            }
            if (this.m_Result != null && obj.Result != null)
            {
                if (!obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
            }
            if (this.m_FileName == null && obj.FileName != null
                    || this.m_FileName != null && obj.FileName == null
            )
            {
                return false;
            }
            if (this.m_FileName != null && obj.FileName != null)
            {
                if (!obj.FileName.Equals(this.m_FileName))
                {
                    return false;
                }
            }
            if (this.m_theSignedForm == null && obj.theSignedForm != null
                    || this.m_theSignedForm != null && obj.theSignedForm == null
            )
            {
                return false;
            }
            if (this.m_theSignedForm != null && obj.theSignedForm != null)
            {
                if (!obj.theSignedForm.Equals(this.m_theSignedForm))
                {
                    return false;
                }
            }
            if (this.m_OutputFilePath == null && obj.OutputFilePath != null
                    || this.m_OutputFilePath != null && obj.OutputFilePath == null
            )
            {
                return false;
            }
            if (this.m_OutputFilePath != null && obj.OutputFilePath != null)
            {
                if (!obj.OutputFilePath.Equals(this.m_OutputFilePath))
                {
                    return false;
                }
            }
            // Reached only when all five members matched, including when both sides have every
            // member null.
            return true;
        }

        #endregion
        #region " Public Property "
        /// <summary>機能バージョン</summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
        /// <summary>結果</summary>
        public Result Result
        {
            get { return m_Result; }
            set { this.m_Result = value; }
        }
        /// <summary>ファイル名</summary>
        public string FileName
        {
            get { return this.m_FileName; }
            set { this.m_FileName = value; }
        }
        /// <summary>ログデータ</summary>
        public string theSignedForm
        {
            get { return this.m_theSignedForm; }
            set { this.m_theSignedForm = value; }
        }
        /// <summary>ファイル出力先パス</summary>
        public string OutputFilePath
        {
            get { return this.m_OutputFilePath; }
            set { this.m_OutputFilePath = value; }
        }
        #endregion
    }
}
