/*
 * Carries a log format version object. Clone rebuilds the holder and copies the version through
 * the version's own Clone. Equals first matches the null states of the two versions and then hands
 * the comparison to the version's Equals.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Job履歴共有情報
    /// </summary>
    public class JobLogInformation
    {
    
        #region private field
        /// <summary>
        /// ログフォーマットのバージョン情報
        /// </summary>
        private Common.LogVersionNS.LogVersion m_LogVersion;

        #endregion
        #region property
        /// <summary>
        /// ログフォーマットのバージョン情報
        /// </summary>
        public Common.LogVersionNS.LogVersion LogVersion
        {
            get
            {
                return m_LogVersion;
            }
            set
            {
                m_LogVersion = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// JobLogInformationクラスのデフォルトコンストラクタです．
        /// </summary>
        public JobLogInformation()
        {
            // LogVersion
            m_LogVersion = null;
        }
    
        #endregion
        #region method
        /// <summary>
        /// JobLogInformationのコピーです
        /// </summary>
        /// <returns>コピーしたJobLogInformation</returns>
        public JobLogInformation Clone()
        {
            // The new holder starts with LogVersion null from the constructor, so a null source
            // field stays null in the copy without an extra branch.
            JobLogInformation tmpJobLogInformation = new JobLogInformation();
            // LogVersion
            if(m_LogVersion != null)
            {
                // The copy receives the object returned by LogVersion.Clone instead of sharing
                // this instance's reference.
                tmpJobLogInformation.LogVersion = m_LogVersion.Clone();
            }
            return tmpJobLogInformation;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象JobLogInformationクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JobLogInformation obj)
        {
            // A null argument gives false before any member is read, so obj.LogVersion is never
            // touched on a null reference.
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                // If only one side has a version, the holders differ.
                if (m_LogVersion != null && obj.LogVersion == null ||
                    m_LogVersion == null && obj.LogVersion != null)
                {
                    return false;
                }
                else if (m_LogVersion != null && obj.LogVersion != null)
                {
                    // The argument's version performs the comparison, so its Equals decides what
                    // counts as the same version.
                    if (!obj.LogVersion.Equals(m_LogVersion))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Both versions null, or equal by LogVersion.Equals, means the holders match.
            return true;
        }
        #endregion

    }
}
