/*
 * Carries the outcome of a response: a result string and an optional ErrorInfo with an error code
 * and description. Result.Clone copies the string and clones ErrorInfo only when present.
 * Result.Equals compares the string as text and delegates the error part to ErrorInfo.Equals,
 * which compares code and description the same way. Both classes follow one rule throughout: a
 * field that is null on both sides matches, and one that is null on one side only does not.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// Result
    /// レスポンスの結果情報を格納するクラス
    /// </summary>
    public class Result
    {
        /// <summary>結果情報 (1)</summary>
        private string m_ResultInfo;
        /// <summary>エラー情報 (0..1)</summary>
        private ErrorInfo m_ErrorInfo;

        /// <summary>
        /// Result
        /// メンバの初期化を行います。
        /// </summary>
        public Result()
        {
            // ErrorInfo starts null, meaning no error details; it is compared and cloned only when
            // set.
            this.m_ErrorInfo = null;
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public Result Clone()
        {
            // ResultInfo is copied by reference, which is enough for an immutable string.
            Result tmp = new Result();
            tmp.ResultInfo = this.m_ResultInfo;
            // With no error details, Clone is not called and the copy's ErrorInfo stays null as
            // set by its constructor.
            if (this.m_ErrorInfo != null)
            {
                // ErrorInfo.Clone makes a new object, so editing the copy's error code leaves this
                // Result unchanged.
                tmp.ErrorInfo = this.m_ErrorInfo.Clone();
            }
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(Result obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // The result string must be null on both sides or equal ordinal text on both
                // sides.
                if ((this.m_ResultInfo == null && obj.ResultInfo != null) ||
                    (this.m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return false;
                }
                else if (this.m_ResultInfo != null && 
                         obj.ResultInfo != null && 
                         !obj.ResultInfo.Equals(this.m_ResultInfo))
                {
                    return false;
                }

                // When both sides carry error details, equality depends on ErrorInfo.Equals, which
                // requires matching code and description.
                if ((this.m_ErrorInfo == null && obj.ErrorInfo != null) ||
                    (this.m_ErrorInfo != null && obj.ErrorInfo == null))
                {
                    return false;
                }
                else if (this.m_ErrorInfo != null && 
                         obj.ErrorInfo != null && 
                         !obj.ErrorInfo.Equals(this.m_ErrorInfo))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        
        /// <summary>結果情報 (1)プロパティ</summary>
        public string ResultInfo
        {
            get
            {
                return this.m_ResultInfo;
            }
            set
            {
                this.m_ResultInfo = value;
            }
        }
        /// <summary>エラー情報 (0..1)プロパティ</summary>
        public ErrorInfo ErrorInfo
        {
            get
            {
                return this.m_ErrorInfo;
            }
            set
            {
                // The setter stores the given ErrorInfo without copying, so it stays shared with
                // the caller.
                this.m_ErrorInfo = value;
            }
        }
    }

    /// <summary>
    /// ErrorInfo
    /// エラー情報を格納するクラス
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>エラーコード (1)</summary>
        private string m_Code;
        /// <summary>エラー説明 (1)</summary>
        private string m_Description;

        /// <summary>
        /// ErrorInfo
        /// メンバの初期化を行います。
        /// </summary>
        public ErrorInfo()
        {
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public ErrorInfo Clone()
        {
            // Both strings are shared by reference; since they cannot change, the copy is
            // independent.
            ErrorInfo tmp = new ErrorInfo();
            tmp.Code = this.m_Code;
            tmp.Description = this.m_Description;
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(ErrorInfo obj)
        {
            // Returns false for null, including when this ErrorInfo has a null code and
            // description.
            if (obj != null)
            {
                // Code is checked first, ordinally; for example, codes "E1" and "e1" differ.
                if ((this.m_Code == null && obj.Code != null) ||
                    (this.m_Code != null && obj.Code == null))
                {
                    return false;
                }
                else if (this.m_Code != null && 
                         obj.Code != null && 
                         !obj.Code.Equals(this.m_Code))
                {
                    return false;
                }

                // Description is compared as exact text only after the code matched.
                if ((this.m_Description == null && obj.Description != null) ||
                    (this.m_Description != null && obj.Description == null))
                {
                    return false;
                }
                else if (this.m_Description != null && 
                         obj.Description != null && 
                         !obj.Description.Equals(this.m_Description))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        
        /// <summary>エラーコード (1)プロパティ</summary>
        public string Code
        {
            get
            {
                return this.m_Code;
            }
            set
            {
                this.m_Code = value;
            }
        }
        /// <summary>エラー説明 (1)プロパティ</summary>
        public string Description
        {
            get
            {
                return this.m_Description;
            }
            set
            {
                this.m_Description = value;
            }
        }
    }
}
