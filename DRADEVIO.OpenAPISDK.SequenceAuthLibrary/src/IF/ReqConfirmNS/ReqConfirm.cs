/*
 * Models a request that carries an optional application registration and a confirmation item
 * string, on top of DataModelsBase for XML conversion. XmlSerialize and XmlDeserialize hand
 * straight off to the base class, and deserialization casts the result back to ReqConfirm. Clone
 * and Equals walk the same two members in the same order. A member that is null on both sides
 * counts as matching, and a member that is null on one side only counts as a mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS
{
    /// <summary>
    ///  アプリから確認を取るためのリクエスト部のクラスです
    /// </summary>
    public class ReqConfirm : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
		#region メンバ変数

        /// <summary>
        /// Registration data from this same namespace; it stays null until assigned, and both Clone
        /// and Equals handle that null case.
        /// </summary>
        ApplicationRegistration m_ApplicationRegistration;
        string m_Item;

		#endregion

		#region public メソッド

        /// <summary>
        ///  ReqConfirm クラスのインスタンスを初期化する
        /// </summary>
        public ReqConfirm()
        {
            // Item starts as null through its field default.
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// シリアライズメソッド
        /// </summary>
        /// <returns>シリアライズ後の文字列</returns>
        public new string XmlSerialize()
        {
            // The method is declared with new rather than override, so a caller holding this
            // object as DataModelsBase reaches the base method directly, not this one.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズメソッド
        /// </summary>
        /// <returns>ReqConfirm、デシリアライズ後のインスタンス</returns>
        public new ReqConfirm XmlDeserialize(string s)
        {
            // The cast fails if the XML does not deserialize to a ReqConfirm.
            return (ReqConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>ReqConfirm、クローン後のインスタンス</returns>
        public ReqConfirm Clone()
        {
            // ApplicationRegistration is deep-cloned when present; Item is shared by reference.
            ReqConfirm retObj = new ReqConfirm();

            // When the registration is null, the clone is skipped and the copy's registration
            // stays null, as the constructor set it.
            if (m_ApplicationRegistration != null)
            {
                retObj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            retObj.Item = m_Item;

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(ReqConfirm obj)
        {
            if (obj != null)
            {
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                        || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    // The argument's registration does the comparison, and it checks No as text,
                    // so No "1" against "01" fails here.
                    if (false == obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_Item == null && obj.Item != null)
                        || (m_Item != null && obj.Item == null))
                {
                    return false;
                }
                else if (m_Item != null && obj.Item != null)
                {
                    // String equality here is ordinal and case-sensitive, so "Yes" and "yes"
                    // differ.
                    if (false == obj.Item.Equals(m_Item))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// アプリ登録情報データモデル
        /// </summary>
       public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        /// <summary>
        /// 確認項目
        /// </summary>
       public string Item
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }
    }
}
