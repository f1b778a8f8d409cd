/*
 * Carries the operation panel software major and minor version as two strings, with a copy and a
 * field-wise equality check.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.VersionInfoNS
{
    /// <summary>操作パネルのSoftメジャーバージョン、マイナーバージョン</summary>
    public class VersionInfo
    {
        private string m_Major;
        private string m_Minor;

        /// <summary>
		/// 初期化
		/// </summary>
		public VersionInfo()
		{
		}

        /// <summary>
        /// 値のコピーを作成する
        /// </summary>
        /// <returns>コピーされた値</returns>
        public VersionInfo Clone()
        {
            // Both parts are copied as they are; nothing is parsed, so any text is carried into
            // the copy unchanged.
            VersionInfo cons = new VersionInfo();

            cons.Major = m_Major;
            cons.Minor = m_Minor;

            return cons;
        }

        /// <summary>
        /// オブジェクトの内容を他の値と比較する
        /// </summary>
        /// <param name="obj">比較する値</param>
        /// <returns>比較した値と等しければTrue、それ以外はFalse</returns>
        public bool Equals(VersionInfo obj)
        {
            if (obj != null)
            {
                if (m_Major == null && obj.Major != null ||
                    m_Major != null && obj.Major == null) { return false; }
                // The comparison is on text, not numbers: a Major of "1" and one of "01" are
                // unequal, and there is no ordering, only equal or not equal.
                if (m_Major != null && obj.Major != null && !obj.Major.Equals(m_Major)) { return false; }

                if (m_Minor == null && obj.Minor != null ||
                    m_Minor != null && obj.Minor == null) { return false; }
                // Minor is checked only after Major has matched. Two versions are equal when each
                // part is either null on both sides or textually identical.
                if (m_Minor != null && obj.Minor != null && !obj.Minor.Equals(m_Minor)) { return false; }
                return true;
            }
            return false;
        }

        /// <summary>操作パネルのSoftメジャーバージョンを取得および設定する</summary>
        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>操作パネルのSoftマイナーバージョンを取得および設定する</summary>
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
    }
}
