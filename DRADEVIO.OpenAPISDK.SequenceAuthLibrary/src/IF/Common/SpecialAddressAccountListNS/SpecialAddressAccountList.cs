/*
 * Keeps an array of SpecialAddressAccount items that grows and shrinks one element at a time
 * through Add and RemoveAt. Each of these builds a new array and fills it with clones of the kept
 * items. Clone copies the list element by element, and Equals compares two lists in order. The
 * array is null until the first Add or until it is assigned through the property. ArraySize
 * reports its length as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS
{
    public class SpecialAddressAccountList
    {
        #region Field
        /// <summary>
        /// Null and an empty array are different states here: ArraySize reports "0" for both, but
        /// Equals treats them as unequal.
        /// </summary>
        private SpecialAddressAccount[] m_SpecialAddressAccount;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SpecialAddressAccountList()
        {
            m_SpecialAddressAccount = null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>SpecialAddressAccountList</returns>
        public SpecialAddressAccountList Clone()
        {
            SpecialAddressAccountList obj = new SpecialAddressAccountList();
            if (m_SpecialAddressAccount != null)
            {
                obj.SpecialAddressAccount = new SpecialAddressAccount[m_SpecialAddressAccount.Length];
                for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
                {
                    if (m_SpecialAddressAccount[i] != null)
                    {
                        obj.SpecialAddressAccount[i] = m_SpecialAddressAccount[i].Clone();
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <param name="target">SpecialAddressAccountList</param>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(SpecialAddressAccountList target)
        {
            if (target != null)
            {
                if (target != null)
                {
                    // Lists match only when they have the same length and, at each index, both
                    // entries are null or both are equal by SpecialAddressAccount.Equals. Order
                    // matters, so [A, B] and [B, A] differ.
                    if ((m_SpecialAddressAccount == null && target.SpecialAddressAccount != null) || (m_SpecialAddressAccount != null && target.SpecialAddressAccount == null))
                    {
                        return false;
                    }
                    else if (m_SpecialAddressAccount != null && target.SpecialAddressAccount != null)
                    {
                        if (m_SpecialAddressAccount.Length != target.SpecialAddressAccount.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
                        {
                            if ((m_SpecialAddressAccount[i] == null && target.SpecialAddressAccount[i] != null) || (m_SpecialAddressAccount[i] != null && target.SpecialAddressAccount[i] == null))
                            {
                                return false;
                            }
                            else if (m_SpecialAddressAccount[i] != null && target.SpecialAddressAccount[i] != null)
                            {
                                if (target.SpecialAddressAccount[i].Equals(m_SpecialAddressAccount[i]) == false)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// SpecialAddressAccount属性追加メソッド
        /// </summary>
        /// <param name="target">追加するSpecialAddressAccount変数</param>
        /// <returns>整数：追加したインデックス</returns>
        public int Add(SpecialAddressAccount target)
        {
            // The first Add turns a null array into an empty one, so the copy below works the same
            // way for an empty list.
            if (m_SpecialAddressAccount == null)
            {
                m_SpecialAddressAccount = new SpecialAddressAccount[0];
            }
            // Example: with two items, a three-slot array is made, clones of the items go to slots
            // 0 and 1, target's clone goes to slot 2, and 2 is returned. Every kept item is cloned
            // again, so references taken earlier from the property no longer point into the list.
            SpecialAddressAccount[] pTmpSpecialAddressAccount = new SpecialAddressAccount[m_SpecialAddressAccount.Length + 1];

            for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
            {
                if (m_SpecialAddressAccount[i] != null)
                {
                    pTmpSpecialAddressAccount[i] = m_SpecialAddressAccount[i].Clone();
                }
            }
            // The list stores a clone, so later changes to the caller's object do not reach it. A
            // null target makes this call throw.
            pTmpSpecialAddressAccount[m_SpecialAddressAccount.Length] = target.Clone();

            m_SpecialAddressAccount = pTmpSpecialAddressAccount;
            return m_SpecialAddressAccount.Length - 1;
        }

        /// <summary>
        /// SpecialAddressAccount属性削除メソッド
        /// </summary>
        /// <param name="target">削除するSpecialAddressAccountインデックス</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            if (m_SpecialAddressAccount == null)
            {
                return;
            }
            // A null array, or an index outside 0 to Length-1, leaves the list unchanged and
            // raises no error.
            if ((target < 0) || (target >= m_SpecialAddressAccount.Length))
            {
                return;
            }
            int iPos = 0;
            SpecialAddressAccount[] pTmpSpecialAddressAccount = new SpecialAddressAccount[m_SpecialAddressAccount.Length - 1];
            // Example: removing index 1 from three items builds a two-slot array holding clones of
            // items 0 and 2 at positions 0 and 1. Removing the only item leaves an empty array,
            // not null.
            for (int i = 0; i < m_SpecialAddressAccount.Length; i++)
            {
                if (target != i)
                {
                    if ((m_SpecialAddressAccount[i] != null) && (iPos < pTmpSpecialAddressAccount.Length))
                    {
                        pTmpSpecialAddressAccount[iPos] = m_SpecialAddressAccount[i].Clone();
                    }
                    // iPos advances even for null entries, so they stay null in their shifted
                    // slots and later items keep their order.
                    iPos++;
                }
            }
            m_SpecialAddressAccount = pTmpSpecialAddressAccount;
        }
        #endregion

        #region Property
        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            // Because of this empty setter, XmlSerializer treats ArraySize as read/write and
            // writes it out. A value read back from XML is dropped, because the count always comes
            // from the array.
            get
            {
                if (m_SpecialAddressAccount == null)
                {
                    return "0";
                }
                else
                {
                    return m_SpecialAddressAccount.Length.ToString();
                }
            }
            set { }
        }
        /// <summary>
        /// SpecialAddressAccount
        /// </summary>
        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount
        {
            // The getter returns the live array, so writing into its elements changes the list
            // directly, without the cloning that Add does.
            get { return m_SpecialAddressAccount; }
            set { m_SpecialAddressAccount = value; }
        }
        #endregion
    }
}
