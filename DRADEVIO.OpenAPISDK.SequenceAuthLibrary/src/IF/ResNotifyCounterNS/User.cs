/*
 * Keeps a single user ID string and lets callers copy it or compare two instances by it; the ID
 * property reads and writes that one field directly.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS
{
    /// <summary>
    /// Counter Operation Request - NotifyCounter - User
    /// </summary>
    public class User
    {
        /// <summary>
        /// ID
        /// </summary>
        private string m_ID;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public User()
        {
        }
        /// <summary>
        /// 深いコンストラクタ
        /// </summary>
        /// <returns></returns>
        public User Clone()
        {
            // Strings are immutable, so sharing the reference still leaves the clone unaffected by
            // later assignments to this instance's ID.
            User clone = new User();
            clone.ID = m_ID;
            return clone;
        }
        /// <summary>
        /// 等価の判定
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(User obj)
        {
            // A null argument is unequal; two null IDs match, one null against one set ID does
            // not, and two set IDs use case-sensitive ordinal string Equals, so "abc" and "ABC"
            // differ.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null
                    || m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null
                    && !obj.ID.Equals(m_ID) )
                {
                    return false;
                }
                return true;

            }
            return false;
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
    }
}
