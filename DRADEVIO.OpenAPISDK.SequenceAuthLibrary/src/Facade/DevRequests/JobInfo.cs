/*
 * Wraps one job entry of a counter notification as typed values, converting it to and from the
 * string-based NotifyJobInfo table type. An instance can only be created from a NotifyJobInfo, and
 * it exposes read-only properties afterward. Calling Parse again overwrites all four fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class JobInfo
    {
        private string m_JobID;
        private NotifyJobType m_Type;
        private bool m_Continue;
        private bool m_Error;

        public JobInfo(NotifyJobInfo source)
        {
            // Parse throws on a null source, so a JobInfo cannot be built without a job entry.
            Parse(source);
        }

        /// <summary>
        /// インタフェーステーブルの値を基にジョブ情報を作成する
        /// </summary>
        /// <returns>インタフェーステーブルのジョブ情報</returns>
        public NotifyJobInfo ToNotifyJobInfo()
        {
            NotifyJobInfo res = new NotifyJobInfo();

            res.JobID = m_JobID;

            // The enum is written as its integer in decimal text, the inverse of the int.Parse and
            // cast in Parse.
            res.Type = ((int)m_Type).ToString();

            // Continue goes through ONOFF and Error through OFFON, matching the helpers Parse uses
            // for each flag; keep these pairs aligned when editing either method.
            res.ContinueStatus = OAPConvert.ONOFF(m_Continue);

            res.ErrorStatus = OAPConvert.OFFON(m_Error);

            return res;
        }

        /// <summary>
        /// インタフェーステーブルの値を基にジョブ情報の値を設定する
        /// </summary>
        /// <param name="source">インタフェーステーブルのジョブ情報</param>
        public void Parse(NotifyJobInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Type is parsed first, so a null or non-numeric Type throws before any field changes.
            // The cast does not check range, so any integer is accepted even without a matching
            // NotifyJobType member.
            m_Type = (NotifyJobType)int.Parse(source.Type);

            m_JobID = source.JobID;

            m_Continue = OAPConvert.ONOFF(source.ContinueStatus);

            m_Error = OAPConvert.OFFON(source.ErrorStatus);
        }

        public string JobID
        {
            get { return m_JobID; }
        }

        public NotifyJobType Type
        {
            get { return m_Type; }
        }

        public bool Continue
        {
            get { return m_Continue; }
        }

        public bool Error
        {
            get { return m_Error; }
        }
    }
}
