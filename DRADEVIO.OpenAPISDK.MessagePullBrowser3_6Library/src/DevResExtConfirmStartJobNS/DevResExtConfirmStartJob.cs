/*
 * Carries a response derived from DataModelsBase, with XmlSerialize and XmlDeserialize handing the
 * XML work to the base class and Clone and Equals working on the three fields FunctionVersion,
 * Result and DisplayError. The nested FunctionVersion and Result objects are copied through their
 * own Clone and compared through their own Equals, while DisplayError is a plain string.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConfirmStartJobNS
{
    /// <summary>
    /// 確認リクエストを返却するデータ本体
    /// </summary>
    public partial class DevResExtConfirmStartJob : CommonLibrary.IF.DataModelsBase
    {
        private MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private MessagePullBrowser3_6Library.IF.Common.ResultNS.Result m_Result;
        private string m_DisplayError;
        /// <summary>コンストラクタ</summary>
        public DevResExtConfirmStartJob()
        {
            // The nested parts are set to null first; OnConstruct runs afterwards and may assign
            // them.
            m_FunctionVersion = null;
            m_Result = null;
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをXML化します。
        /// </summary>
        /// <returns>XML</returns>
        public string XmlSerialize()
        {
            // All serialization work is done by DataModelsBase.XmlSerialize; this method adds
            // nothing of its own.
            return base.XmlSerialize();
        }
        /// <summary>
        /// XMLからインスタンス化します。
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>本インスタンス</returns>
        public new DevResExtConfirmStartJob XmlDeserialize(string s)
        {
            // The base result is cast to this type; a null result passes through as null, and an
            // object of another type makes the cast throw InvalidCastException.
            return (DevResExtConfirmStartJob)base.XmlDeserialize(s);
        }
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public DevResExtConfirmStartJob Clone()
        {
            DevResExtConfirmStartJob devResExtConfirmStartJob = new DevResExtConfirmStartJob();
            // Each nested part is cloned only when present, so an absent part stays null in the
            // copy and Equals still matches.
            if (m_FunctionVersion != null) devResExtConfirmStartJob.FunctionVersion = m_FunctionVersion.Clone();
            if (m_Result != null) devResExtConfirmStartJob.Result = m_Result.Clone();
            // DisplayError is assigned by reference; being a string, it cannot be changed through
            // either instance.
            devResExtConfirmStartJob.DisplayError = m_DisplayError;
            return devResExtConfirmStartJob;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(DevResExtConfirmStartJob obj)
        {
            if (obj != null)
            {
                // Fields are compared in the order FunctionVersion, Result, DisplayError, and the
                // first mismatch returns false.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null)) return false;
                else if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion)) return false;
                }
                if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null)) return false;
                else if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result)) return false;
                }
                // Example: two responses with equal versions and results but DisplayError "E1"
                // against null are unequal.
                if ((m_DisplayError == null && obj.DisplayError != null) || (m_DisplayError != null && obj.DisplayError == null)) return false;
                else if (m_DisplayError != null && obj.DisplayError != null)
                {
                    if (!obj.DisplayError.Equals(m_DisplayError)) return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>機能バージョンレスポンスを取得または設定します。</summary>
        public MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>Resultレスポンスを取得または設定します。</summary>
        public MessagePullBrowser3_6Library.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>DisplayErrorレスポンスを取得または設定します。<br /></summary>
        public string DisplayError
        {
            get { return m_DisplayError; }
            set { m_DisplayError = value; }
        }
    }
}
