/*
 * Holds an ID and a Name as strings, with a copy method and an equality test. Clone puts the same
 * strings on a new instance. Equals returns false for a null argument, then checks ID and Name in
 * turn. When only one side of a field is null, that field is a mismatch, and both-null counts as a
 * match.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS
{
    /// <summary>
    /// 操作項目を保持するクラス
    /// </summary>
    public class Track
    {
        private string m_ID;
        private string m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Track()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public Track Clone()
        {
            Track ret = new Track();

            // Strings are immutable, so assigning the references gives the copy the same values
            // without shared state.
            ret.ID = this.m_ID;
            ret.Name = this.m_Name;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(Track obj)
        {
            if (obj == null)
            {
                return false;
            }

            // ID
            if (this.m_ID == null && obj.ID != null ||
                this.m_ID != null && obj.ID == null) return false;
            if (this.m_ID != null && obj.ID != null)
            {
                // Ordinal compare: "1" and "01" are unequal, and a mismatch here returns before
                // Name is looked at.
                if (this.m_ID != obj.ID) return false;

            }
            // Name
            if (this.m_Name == null && obj.Name != null ||
                this.m_Name != null && obj.Name == null) return false;
            if (this.m_Name != null && obj.Name != null)
            {
                // Name is part of equality, so the same ID with a different Name makes the result
                // false.
                if (this.m_Name != obj.Name) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string ID
        {
            get { return m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { this.m_Name = value; }
        }
    }
}
