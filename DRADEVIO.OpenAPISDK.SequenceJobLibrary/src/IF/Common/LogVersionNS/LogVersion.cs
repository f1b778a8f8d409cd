/*
 * Holds a two-part version, Major and Minor, both kept as strings, and provides a copy and a
 * field-by-field comparison. Clone and Equals cover the same two fields. A field added later
 * belongs in both, or a clone may stop comparing equal to its source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.LogVersionNS
{
    /// <summary>
    /// LogVersion要素のクラス
    /// </summary>
    public class LogVersion
    {
        #region メンバ変数
        // Deviceのソースコードではファイル中で記述されているので、
        // 他クラスを継承していないメタデータ処理用のクラスは
        // その継承と共にファイル中で記述する。
        /// <summary>
        /// Major
        /// </summary>
        private string m_Major;

        /// <summary>
        /// Minor
        /// </summary>
        private string m_Minor;
        #endregion
        #region -- 初期化 --
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogVersion()
        { }
        #endregion

        #region -- メソッド --

        /// <summary>
        /// クローンを生成する
        /// </summary>
        /// <returns>作成されたコピー</returns>
        public LogVersion Clone()
        {
            // Major and Minor are strings, so sharing them with the source already gives an
            // independent copy. Assigning a new value to either part on the clone does not affect
            // the source.
            LogVersion ret = new LogVersion();
            ret.Major = this.m_Major;
            ret.Minor = this.m_Minor;

            return ret;
        }

        /// <summary>
        /// 指定したオブジェクトと等しいかどうかを判断する
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>等しいかの判断結果
        /// true: 等しい 
        /// false: 等しくない</returns>
        public bool Equals(LogVersion obj)
        {
            // A null argument gives false. Each part must be null on both sides or the same text
            // on both sides. For example, Major "1" against "1" passes, while Minor "0" against
            // null returns false.
            if (null != obj)
            {
                // The parts are compared as text, not as numbers, so "01" and "1" count as
                // different versions.
                if ((null == this.m_Major && null != obj.Major)
                    || (null != this.m_Major && null == obj.Major))
                {
                    return false;
                }
                else if (null != this.m_Major && null != obj.Major
                        && !obj.Major.Equals(this.m_Major))
                {
                    return false;
                }
                if ((null == this.m_Minor && null != obj.Minor)
                    || (null != this.m_Minor && null == obj.Minor))
                {
                    return false;
                }
                else if (null != this.m_Minor && null != obj.Minor
                        && !obj.Minor.Equals(this.m_Minor))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Reached only when both Major and Minor matched.
            return true;
        }

        #endregion

        #region -- プロパティ --
        /// <summary>
        /// Majorのプロパティ
        /// </summary>
        public string Major
        {
            get
            {
                return this.m_Major;
            }
            set
            {
                this.m_Major = value;
            }
        }
        /// <summary>
        /// Minorのプロパティ
        /// </summary>
        public string Minor
        {
            get
            {
                return this.m_Minor;
            }
            set
            {
                this.m_Minor = value;
            }
        }
        #endregion
    }
}
