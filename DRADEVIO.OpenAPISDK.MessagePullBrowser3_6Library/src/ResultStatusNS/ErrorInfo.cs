using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ResultStatusNS
{
    /**
     * <summary>
     *  エラー情報が格納されているクラスです。
     * </summary>
     */
    public class ErrorInfo
    {
        /// <summary>
        /// Both fields may be null; Equals treats two null values as equal.
        /// </summary>
        private string m_Code;
        private string m_Description;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public ErrorInfo()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public ErrorInfo Clone()
        {
            ErrorInfo obj = new ErrorInfo();
            obj.Code = this.m_Code;
            obj.Description = this.m_Description;
            return obj;
        }

        /**
         * <summary>
         *  指定した ErrorInfo が現在の ErrorInfo に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する ErrorInfo 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(ErrorInfo obj)
        {
            if (obj != null)
            {
                // Fields are compared by value; a null field matches only a null field.
                if (!string.Equals(obj.Code, this.m_Code))
                {
                    return false;
                }

                if (!string.Equals(obj.Description, this.m_Description))
                {
                    return false;
                }

                // Reached when every field of the argument matched.
                return true;
            }

            return false;
        }

        /**
         * <summary>
         *  エラーコードの取得/設定を行います。
         * </summary>
         * <value>
         *  string：エラーコード。
         * </value>
         */
        public string Code
        {
            get
            {
                return m_Code;
            }
            set
            {
                m_Code = value;
            }
        }

        /**
         * <summary>
         *  エラーの説明情報の取得/設定を行います。
         * </summary>
         * <value>
         *  string：エラーの説明情報。
         * </value>
         */
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
    }
}
