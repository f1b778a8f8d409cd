/*
 * Holds the rental usage data of a counter-ticket response: a print-count limitation, box usage,
 * group-box usage and account usage. Each is an optional nested object from the common namespaces.
 * Box and group-box usage share the Limitation type but are separate fields, each cloned and
 * compared on its own. Clone calls each part's Clone only when the part is set. Equals checks the
 * four parts in declaration order and stops at the first difference, with null on both sides
 * counting as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS
{
    /// <summary>
    /// レンタル情報のデータを保持するクラス。
    /// </summary>
    [Serializable]
    public class Rental
    {
        // 印刷回数制限設定
        private PrintLimitation m_PrintLimitation;
        // ボックス利用状況
        private Limitation m_BoxLimitation;
        // グループボックス利用状況
        private Limitation m_GroupBoxLimitation;
        // アカウント/部門利用状況
        private AccountLimitation m_AccountLimitation;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public Rental()
        {
            // A fresh rental has none of the four parts; callers attach them through the
            // properties.
            m_PrintLimitation = null;
            m_BoxLimitation = null;
            m_GroupBoxLimitation = null;
            m_AccountLimitation = null;
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public Rental Clone()
        {
            // Each part is copied by its own Clone, so what the copy shares with the source
            // depends on those classes. A null part is skipped and stays null in the copy.
            Rental clone = new Rental();
            if (m_PrintLimitation != null)
            {
                //印刷回数制限設定
                clone.PrintLimitation = m_PrintLimitation.Clone();
            }
            if (m_BoxLimitation != null)
            {
                //ボックス利用状況
                clone.BoxLimitation = m_BoxLimitation.Clone();
            }
            // Group-box usage gets its own Clone call even though it has the same type as box
            // usage, so the copy's two fields come from two separate calls.
            if (m_GroupBoxLimitation != null)
            {
                //グループボックス利用状況
                clone.GroupBoxLimitation = m_GroupBoxLimitation.Clone();
            }
            if (m_AccountLimitation != null)
            {
                //アカウント/部門利用状況
                clone.AccountLimitation = m_AccountLimitation.Clone();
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
        public Boolean Equals(Rental obj)
        {

            if (obj != null)
            {

                // For each part, one side null returns false, both set calls the argument part's
                // Equals with this part, and both null falls through. Example: two rentals with
                // equal print limitations and both box usages null, but group-box usage set only
                // on one, fail at the group-box check.
                if ((m_PrintLimitation == null && obj.PrintLimitation != null)
                     || (m_PrintLimitation != null && obj.PrintLimitation == null))
                {
                    return false;
                }
                if (m_PrintLimitation != null && obj.PrintLimitation != null)
                {
                    if (!(obj.PrintLimitation.Equals(m_PrintLimitation)))
                    {
                        return false;
                    }
                }

                if ((m_BoxLimitation == null && obj.BoxLimitation != null)
                     || (m_BoxLimitation != null && obj.BoxLimitation == null))
                {
                    return false;
                }
                if (m_BoxLimitation != null && obj.BoxLimitation != null)
                {
                    if (!(obj.BoxLimitation.Equals(m_BoxLimitation)))
                    {
                        return false;
                    }
                }

                // Box usage is compared with box usage and group-box usage with group-box usage.
                // So swapping the two values between the fields makes the rentals unequal unless
                // the two Limitation values compare equal.
                if ((m_GroupBoxLimitation == null && obj.GroupBoxLimitation != null)
                     || (m_GroupBoxLimitation != null && obj.GroupBoxLimitation == null))
                {
                    return false;
                }
                if (m_GroupBoxLimitation != null && obj.GroupBoxLimitation != null)
                {
                    if (!(obj.GroupBoxLimitation.Equals(m_GroupBoxLimitation)))
                    {
                        return false;
                    }
                }

                if ((m_AccountLimitation == null && obj.AccountLimitation != null)
                     || (m_AccountLimitation != null && obj.AccountLimitation == null))
                {
                    return false;
                }
                if (m_AccountLimitation != null && obj.AccountLimitation != null)
                {
                    if (!(obj.AccountLimitation.Equals(m_AccountLimitation)))
                    {
                        return false;
                    }
                }
                // Reached only when all four parts matched or were null on both sides.
                return true;
            }
            // A null argument always gives false.
            return false;
        }


        /// <summary>
        /// PrintLimitationの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>印刷回数制限設定</value>
        public PrintLimitation PrintLimitation
        {
            get { return m_PrintLimitation; }
            set { m_PrintLimitation = value; }
        }

        /// <summary>
        /// BoxLimitationの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ボックス利用状況</value>
        public Limitation BoxLimitation
        {
            get { return m_BoxLimitation; }
            set { m_BoxLimitation = value; }
        }

        /// <summary>
        /// GroupBoxLimitationの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>グループボックス利用状況</value>
        public Limitation GroupBoxLimitation
        {
            get { return m_GroupBoxLimitation; }
            set { m_GroupBoxLimitation = value; }
        }

        /// <summary>
        /// AccountLimitationの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>アカウント/部門利用状況</value>
        public AccountLimitation AccountLimitation
        {
            get { return m_AccountLimitation; }
            set { m_AccountLimitation = value; }
        }
    }
}
