/*
 * Holds the three parts of one NACK error returned by the device: the name of the message it
 * answers, an error code and a description. The values are fixed at construction and exposed
 * through read-only properties, and ToString formats them into one English sentence.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPIのNACK1件分のError要素情報を保持するクラスです
    /// </summary>
    public class NackError
    {
        /// <summary>
        /// OpenAPIのメッセージ名称
        /// </summary>
        string m_OpenAPIMesaageName;

        /// <summary>
        /// エラーコード
        /// </summary>
        string m_ErrorCode;

        /// <summary>
        /// 詳細情報
        /// </summary>
        string m_Description;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NackError(string openAPIMesaageName, string errorCode, string description)
        {
            // Each argument is checked for null in parameter order, so the first null one is the
            // one reported. Empty strings are accepted.
            if (openAPIMesaageName == null)
            {
                throw new ArgumentNullException("openAPIMesaageName");
            }

            if (errorCode == null)
            {
                throw new ArgumentNullException("errorCode");
            }

            if (description == null)
            {
                throw new ArgumentNullException("description");
            }

            m_OpenAPIMesaageName = openAPIMesaageName;
            m_ErrorCode = errorCode;
            m_Description = description;
        }

        /// <summary>
        /// MFPから返ってきたNACKのError要素の情報を文字列で返します。
        /// </summary>
        public override string ToString()
        {
            // For example ("AbortJob", "E1", "busy") gives "MFP returns NACK message to AbortJob
            // message. ErrorCode :E1. Description :busy. ", which ends in a space.
            return string.Format("MFP returns NACK message to {0} message. ErrorCode :{1}. Description :{2}. ", m_OpenAPIMesaageName, m_ErrorCode, m_Description);
        }

        /// <summary>
        /// OpenAPIのメッセージ名称を取得します。
        /// </summary>
        public string OpenAPIMesaageName
        {
            get
            {
                return m_OpenAPIMesaageName;
            }
        }

        /// <summary>
        /// エラーコードを取得します。
        /// </summary>
        public string ErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
        }

        /// <summary>
        /// 詳細情報を取得します。
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
        }

    }
}
