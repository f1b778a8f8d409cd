/*
 * Base class for Pull device responses that keeps a success flag, an error code and an error
 * message, and converts them to and from the common Result wire type. Parse reads a Result into
 * these values, and ToResult builds a new Result from them. Subclasses set m_MessageName and wrap
 * the Result in their own response messages. A new response counts as failed with ErrorUnknown
 * until something sets Result.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Pullデータの基底レスポンスクラス
    /// </summary>
    public abstract class PullDevResponse : IDevResponse
    {
        protected string m_MessageName;
        private bool m_Result;
        private ErrorCodeType m_ErrorCode;
        private string m_ErrorMessage;

        public PullDevResponse()
        {
            m_MessageName = string.Empty;
            m_Result = false;
            m_ErrorMessage = string.Empty;
            m_ErrorCode = ErrorCodeType.ErrorUnknown;
        }

        public Result ToResult()
        {
            Result temp = new Result();

            temp.ResultInfo = OAPConvert.ONOFF(this.Result);

            // Error details are written only on failure, so a successful Result carries no
            // ErrorInfo.
            if (!m_Result)
            {
                temp.ErrorInfo = new ErrorInfo();
                // An ErrorCode set through the property to a number outside the enum is sent as
                // ErrorUnknown instead.
                if (Enum.IsDefined(typeof(ErrorCodeType), this.ErrorCode))
                {
                    temp.ErrorInfo.Code = ((int)this.ErrorCode).ToString();
                }
                else
                {
                    temp.ErrorInfo.Code = ((int)ErrorCodeType.ErrorUnknown).ToString();
                }
                temp.ErrorInfo.Description = this.ErrorMessage;
            }
            return temp;
        }

        /// <summary>
        /// Resultパス情報からパース
        /// </summary>
        /// <param name="source"></param>
        public void Parse(Result source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // With no ResultInfo the flag keeps its current value, which is false on a new object,
            // so the error branch below still runs.
            if (source.ResultInfo != null)
            {
                this.Result = OAPConvert.ONOFF(source.ResultInfo);
            }
            
            if ( !this.Result )
            {
                if (source.ErrorInfo != null)
                {
                    if (source.ErrorInfo.Code != null)
                    {
                        // Reset first, so text that is not a number, or a number not defined in
                        // ErrorCodeType, ends as ErrorUnknown. A null Code skips this block and
                        // leaves the previous code.
                        ErrorCode = (ErrorCodeType)ErrorCodeType.ErrorUnknown;
                        int valueTemp;

                        if (int.TryParse(source.ErrorInfo.Code, out valueTemp))
                        {
                            if (Enum.IsDefined(typeof(ErrorCodeType), valueTemp))
                            {
                                ErrorCode = (ErrorCodeType)valueTemp;
                            }
                        }
                    }
                    // Copied even when it is null, which replaces the empty-string default.
                    ErrorMessage = source.ErrorInfo.Description;
                }
            }

        }

        /// <summary>
        /// 認証サービスで異常時のResult情報を取得
        /// </summary>
        /// <param name="description">エラー説明</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns>Result情報</returns>
        internal static Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Builds a failure Result with the given code and a fixed message that ends with the
            // description. The errorCode string is passed through without being checked against
            // ErrorCodeType.
            Result resultTemp = new Result();
            resultTemp.ResultInfo = "2";
            resultTemp.ErrorInfo = new ErrorInfo();
            resultTemp.ErrorInfo.Code = errorCode;
            resultTemp.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return resultTemp;
        }

        #region IDevResponse メンバ
        public bool Result
        {
            get
            { return m_Result; }
            set
            { m_Result = value; }
        }

        public ErrorCodeType ErrorCode
        {
            get
            { return m_ErrorCode; }
            set
            { m_ErrorCode = value; }
        }

        public string ErrorMessage
        {
            get
            { return m_ErrorMessage; }
            set
            { m_ErrorMessage = value; }
        }


        public string OpenAPIMessageName
        {
            get
            { return m_MessageName; }
        }

        #endregion

    }
}
