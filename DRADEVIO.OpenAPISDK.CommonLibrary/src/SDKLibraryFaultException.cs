namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// MFPが Faultを返したときにスローする例外のクラスです。
    /// API 処理を正常終了できないことをアプリケーションに通知します。
    /// </summary>
    public class SDKLibraryFaultException : SDKLibraryException
    {
        /// <summary>
        /// エラーコードを格納するメンバです。
        /// </summary>
        private string m_FaultCode;

        /// <summary>
        /// エラーコードに対応したエラー文字列を格納するメンバです。
        /// </summary>
        private string m_FaultString;

        /// <summary>
        /// 詳細エラー情報を格納するメンバです。
        /// </summary>
        private FaultDetail m_Detail;

        /// <summary>
        /// 空のインスタンスを生成します。
        /// </summary>
        public SDKLibraryFaultException()
            : base("Response from MFP is fault.")
        {
        
        }

        /// <summary>
        /// エラーコード、エラー文字列、詳細エラー情報からインスタンスを生成します。
        /// </summary>
        /// <param name="faultCode">エラーコード</param>
        /// <param name="faultString">エラー文字列</param>
        /// <param name="detail">詳細エラー情報</param>
        public SDKLibraryFaultException(string faultCode, string faultString, FaultDetail detail) 
            : base(string.Format("{0} returns fault. {1}. See Detail property for details of fault. ", faultCode.ToString(), faultString))
        {
            // This constructor calls faultCode.ToString() before the body runs, so a null
            // faultCode throws NullReferenceException.
            this.m_FaultCode = faultCode;
            this.m_FaultString = faultString;
            this.m_Detail = detail;
        }

        #region Public Property

        /// <summary>
        /// エラーコードを取得します。
        /// </summary>
        public string FaultCode
        {
            get { return this.m_FaultCode; }
        }

        /// <summary>
        /// エラー文字列を取得します。
        /// </summary>
        public string FaultString
        {
            get { return this.m_FaultString; }
        }

        /// <summary>
        /// 詳細エラー情報を取得します。
        /// </summary>
        public FaultDetail Detail
        {
            // Detail can be null when the exception is built with the parameterless constructor,
            // or when null is passed in.
            get { return this.m_Detail; }
        }

        #endregion Public Property
    }
}
