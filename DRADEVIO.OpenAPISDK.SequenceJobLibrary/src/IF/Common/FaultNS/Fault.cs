/*
 * Holds one fault record made of three values: a fault code, a fault string and an optional detail
 * object. XML conversion goes through DataModelsBase, and the class adds copying and value
 * comparison. XmlSerialize and XmlDeserialize hand the work to the base class, and XmlDeserialize
 * casts the result back to Fault. Clone and Equals walk the same three fields, and both call into
 * detail for the nested object. A field added here therefore belongs in both methods, or a clone
 * may stop comparing equal to its source.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// Fault要素のクラス
    /// </summary>
    public class Fault : DataModelsBase
    {
        #region メンバ変数
        // Deviceのソースコードではファイル中で記述されているので、
        // 他クラスを継承していないメタデータ処理用のクラスは
        // その継承と共にファイル中で記述する。
        /// <summary>
        /// faultcode
        /// </summary>
        private string m_faultcode;

        /// <summary>
        /// faultstring
        /// </summary>
        private string m_faultstring;

        /// <summary>
        /// detail
        /// </summary>
        private detail m_detail;
        #endregion
        #region -- 初期化 --
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Fault()
        {
            // A new Fault has all three fields null, so it equals another new Fault, and Clone
            // skips the detail copy for it.
            m_detail = null;
        }
        #endregion
        #region -- メソッド --

        /// <summary>
        /// シリアライズ
        /// </summary>
        /// <returns>シリアライズ結果</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="s">string</param>
        /// <returns>本データモデルのインスタンス</returns>
        public Fault XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base result is some other type; a null
            // result passes through as null.
            return (Fault)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローンを生成する
        /// </summary>
        /// <returns>作成されたコピー</returns>
        public Fault Clone()
        {
            // The two strings are shared with the source, which is enough because strings are
            // immutable. detail gets its own copy from detail.Clone, so changing the clone's
            // detail leaves the source's detail untouched.
            Fault ret = new Fault();
            ret.faultcode = this.m_faultcode;
            ret.faultstring = this.m_faultstring;
            // When the source has no detail, the clone keeps the null set by its constructor.
            if (m_detail != null)
            {
                ret.detail = this.m_detail.Clone();
            }

            return ret;
        }

        /// <summary>
        /// 指定したオブジェクトと等しいかどうかを判断する
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>等しいかの判断結果
        /// true: 等しい 
        /// false: 等しくない</returns>
        public bool Equals(Fault obj)
        {
            // A null argument gives false. Each field passes only if it is null on both sides, or
            // non-null and equal on both sides. For example, faultcode "X" against null fails at
            // the first check, while null against null moves on to faultstring.
            if (null != obj)
            {
                if ((null == this.m_faultcode && null != obj.faultcode)
                    || (null != this.m_faultcode && null == obj.faultcode))
                {
                    return false;
                }
                else if (null != this.m_faultcode && null != obj.faultcode
                        && !obj.faultcode.Equals(this.m_faultcode))
                {
                    return false;
                }
                if ((null == this.m_faultstring && null != obj.faultstring)
                    || (null != this.m_faultstring && null == obj.faultstring))
                {
                    return false;
                }
                else if (null != this.m_faultstring && null != obj.faultstring
                        && !obj.faultstring.Equals(this.m_faultstring))
                {
                    return false;
                }
                // The nested objects are compared with detail's own Equals, so that type's notion
                // of equality decides this field.
                if ((null == this.m_detail && null != obj.detail)
                    || (null != this.m_detail && null == obj.detail))
                {
                    return false;
                }
                else if (null != this.m_detail && null != obj.detail
                        && !obj.detail.Equals(this.m_detail))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Reached only when all three fields matched. This is an overload taking Fault, so a
            // call made through an object reference reaches the inherited Equals instead of this
            // one.
            return true;
        }

        #endregion

        #region -- プロパティ --
        /// <summary>
        /// faultcodeのプロパティ
        /// </summary>
        public string faultcode
        {
            get
            {
                return this.m_faultcode;
            }
            set
            {
                this.m_faultcode = value;
            }
        }
        /// <summary>
        /// faultstringのプロパティ
        /// </summary>
        public string faultstring
        {
            get
            {
                return this.m_faultstring;
            }
            set
            {
                this.m_faultstring = value;
            }
        }
        /// <summary>
        /// detailのプロパティ
        /// </summary>
        public detail detail
        {
            get
            {
                return this.m_detail;
            }
            set
            {
                this.m_detail = value;
            }
        }
        #endregion
    }
}
