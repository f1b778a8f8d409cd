/*
 * Wraps one optional log version object. Clone copies that object through its own Clone when it is
 * present. Equals treats two missing versions as equal and hands non-null pairs to the log
 * version's own Equals.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceInfoNS
{
    using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.LogVersionNS;

    /// <summary>
    /// ジョブログバージョン情報が含まれます。
    /// </summary>
    public class JobLogInformation
    {
        /// <summary>
        /// LogVersionが含まれます。
        /// </summary>
        private LogVersion m_LogVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobLogInformation()
        {
            // A new instance has no log version until one is assigned.
            this.m_LogVersion = null;
        }

        /// <summary>
        /// ジョブログバージョン情報が含まれます。
        /// </summary>
        /// <returns>JobLogInformationが複製された　</returns>
        public JobLogInformation Clone()
        {
            JobLogInformation tmpObj = new JobLogInformation();
            // The log version is cloned only when present, since calling Clone on null would
            // throw. A missing version stays null in the copy.
            if (this.m_LogVersion != null)
            {
                tmpObj.LogVersion = this.m_LogVersion.Clone();
            }

            return tmpObj;
        }

        /// <summary>
        /// オブジェクトの比較を行います
        /// </summary>
        /// <param name="obj">比較される　JobLogInformation</param>
        /// <returns>比較結果</returns>
        public bool Equals(JobLogInformation obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // A version present on only one side makes the two unequal.
                if ((this.m_LogVersion == null && obj.LogVersion != null) || (this.m_LogVersion != null && obj.LogVersion == null))
                {
                    return false;
                }
                else if (this.m_LogVersion != null && obj.LogVersion != null && !obj.LogVersion.Equals(this.m_LogVersion))
                {
                    return false;
                }

                // Both versions are null, or LogVersion.Equals found them equal.
                return true;
            }

            return false;
        }

        /// <summary>
        ///  Gets or sets LogVersion
        /// </summary>
        public LogVersion LogVersion
        {
            set
            {
                // The version object is stored by reference, so the caller and this instance share
                // it until Clone is used.
                this.m_LogVersion = value;
            }

            get
            {
                return this.m_LogVersion;
            }
        }
    }
}
