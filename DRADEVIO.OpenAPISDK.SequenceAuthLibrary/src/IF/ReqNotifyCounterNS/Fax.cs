/*
 * Holds the fax-transmission charge data for a counter notification. It has a destination number,
 * a document count, and connect and communication charges as strings, plus two nested objects: a
 * list of fax document charges and a special user charge. Clone copies the strings by reference
 * and calls each nested object's Clone only when it is set. Equals compares the fields in
 * declaration order and returns false at the first difference, with null on both sides counting as
 * equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    /// <summary>
    /// ファクス転送情報を保持するクラス。
    /// </summary>
    [Serializable]
    public class Fax
    {
        //送信先電話番号
        private string m_PhoneNumber;
        //スキャン情報リスト
        private FaxDocumentChargeList m_FaxDocumentChargeList;
        //文書数
        private string m_DocumentCount;
        //接続料金
        private string m_ConnectCharge;
        //通信料金
        private string m_CommunicationCharge;
        //特別ユーザー料金
        private SpecialUserCharge m_SpecialUserCharge;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public Fax()
        {
            // Both nested parts start null, and the string fields are null by default too, so an
            // unset fax has every field null.
            m_FaxDocumentChargeList = null;
            m_SpecialUserCharge = null;
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public Fax Clone()
        {
            // The clone is filled in the order the fields are declared, mixing plain string copies
            // with nested clones.
            Fax clone = new Fax();
            clone.PhoneNumber = m_PhoneNumber;
            // A null charge list is skipped, leaving the clone's list null instead of calling
            // Clone on null.
            if (m_FaxDocumentChargeList != null)
            {
                //スキャン情報リスト
                clone.FaxDocumentChargeList = m_FaxDocumentChargeList.Clone();
            }
            // Counts and charges are held as strings and copied as text. No number is parsed, so
            // their format is kept exactly as received.
            clone.DocumentCount = m_DocumentCount;
            clone.ConnectCharge = m_ConnectCharge;
            clone.CommunicationCharge = m_CommunicationCharge;
            // The special user charge type comes from the shared common namespace. Like the charge
            // list, it is cloned only when present.
            if (m_SpecialUserCharge != null)
            {
                //特別ユーザー料金
                clone.SpecialUserCharge = m_SpecialUserCharge.Clone();
            }
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(Fax obj)
        {
            if (obj != null)
            {
                // For each string field, a null on one side only fails and null on both passes.
                // Otherwise String.Equals compares ordinally, so charges of "10" and "10.0" are
                // unequal even though they state the same amount.
                if ((m_PhoneNumber == null && obj.PhoneNumber != null) || (m_PhoneNumber != null && obj.PhoneNumber == null))
                {
                    return false;
                }
                if (m_PhoneNumber != null && obj.PhoneNumber != null)
                {
                    if (!(obj.PhoneNumber.Equals(m_PhoneNumber)))
                    {
                        return false;
                    }
                }

                // After the one-sided null check, the charge list is compared with its own Equals,
                // called on the argument's list with this instance's list as parameter.
                if ((m_FaxDocumentChargeList == null && obj.FaxDocumentChargeList != null)
                     || (m_FaxDocumentChargeList != null && obj.FaxDocumentChargeList == null))
                {
                    return false;
                }
                if (m_FaxDocumentChargeList != null && obj.FaxDocumentChargeList != null)
                {
                    if (!(obj.FaxDocumentChargeList.Equals(m_FaxDocumentChargeList)))
                    {
                        return false;
                    }
                }
                // Document count is compared as text like the phone number, so "3" and "03" count
                // as different.
                if ((m_DocumentCount == null && obj.DocumentCount != null) || (m_DocumentCount != null && obj.DocumentCount == null))
                {
                    return false;
                }
                if (m_DocumentCount != null && obj.DocumentCount != null)
                {
                    if (!(obj.DocumentCount.Equals(m_DocumentCount)))
                    {
                        return false;
                    }
                }
                if ((m_ConnectCharge == null && obj.ConnectCharge != null) || (m_ConnectCharge != null && obj.ConnectCharge == null))
                {
                    return false;
                }
                if (m_ConnectCharge != null && obj.ConnectCharge != null)
                {
                    if (!(obj.ConnectCharge.Equals(m_ConnectCharge)))
                    {
                        return false;
                    }
                }
                if ((m_CommunicationCharge == null && obj.CommunicationCharge != null) || (m_CommunicationCharge != null && obj.CommunicationCharge == null))
                {
                    return false;
                }
                if (m_CommunicationCharge != null && obj.CommunicationCharge != null)
                {
                    if (!(obj.CommunicationCharge.Equals(m_CommunicationCharge)))
                    {
                        return false;
                    }
                }

                // The special user charge is checked last, so a difference here is found only
                // after every earlier field has matched.
                if ((m_SpecialUserCharge == null && obj.SpecialUserCharge != null)
                     || (m_SpecialUserCharge != null && obj.SpecialUserCharge == null))
                {
                    return false;
                }
                if (m_SpecialUserCharge != null && obj.SpecialUserCharge != null)
                {
                    if (!(obj.SpecialUserCharge.Equals(m_SpecialUserCharge)))
                    {
                        return false;
                    }
                }
                // Reached only when all six fields matched or were null on both sides.
                return true;
            }
            // A null argument is always unequal, even to a fax whose fields are all null.
            return false;
        }



        /// <summary>
        /// PhoneNumberの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>送信先電話番号</value>
        public string PhoneNumber
        {
            get { return m_PhoneNumber; }
            set { m_PhoneNumber = value; }
        }

        /// <summary>
        /// FaxDocumentChargeListの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>スキャン情報リスト</value>
        public FaxDocumentChargeList FaxDocumentChargeList
        {
            get { return m_FaxDocumentChargeList; }
            set { m_FaxDocumentChargeList = value; }
        }

        /// <summary>
        /// DocumentCountの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>文書数</value>
        public string DocumentCount
        {
            get { return m_DocumentCount; }
            set { m_DocumentCount = value; }
        }

        /// <summary>
        /// ConnectChargeの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>接続料金</value>
        public string ConnectCharge
        {
            get { return m_ConnectCharge; }
            set { m_ConnectCharge = value; }
        }

        /// <summary>
        /// CommunicationChargeの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>通信料金</value>
        public string CommunicationCharge
        {
            get { return m_CommunicationCharge; }
            set { m_CommunicationCharge = value; }
        }

        /// <summary>
        /// SpecialUserChargeの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>特別ユーザー料金</value>
        public SpecialUserCharge SpecialUserCharge
        {
            get { return m_SpecialUserCharge; }
            set { m_SpecialUserCharge = value; }
        }
    }
}
