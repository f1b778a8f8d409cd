/*
 * Describes the account data for one document: an ID string plus an optional media info list and
 * an optional color type account. Clone builds a copy by calling the nested objects' own Clone
 * methods, sharing only the immutable ID string. Equals compares the same three parts, delegating
 * the nested comparisons to those types' Equals methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS
{
    public class DocumentAccount
    {
        private string m_ID;

        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoListNS.MediaInfoList m_MediaInfoList;

        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount m_ColorTypeAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public DocumentAccount()
        {
            // Both nested parts start null, meaning absent. Clone keeps them null in the copy, and
            // Equals treats null as matching only null.
            m_MediaInfoList = null;
            m_ColorTypeAccount = null;
        }

        /// <summary>
        /// Duplication of itself returns a new object.
        /// </summary>
        /// <returns>Duplicate object of itself.</returns>
        public DocumentAccount Clone()
        {
            DocumentAccount tmp = new DocumentAccount();

            tmp.ID = this.m_ID;
            // Nested parts are cloned only when present, so a null part stays null in the copy
            // rather than throwing NullReferenceException.
            if (this.m_MediaInfoList != null)
            {
                tmp.MediaInfoList = this.m_MediaInfoList.Clone();
            }
            if (this.m_ColorTypeAccount != null)
            {
                tmp.ColorTypeAccount = this.m_ColorTypeAccount.Clone();
            }

            return tmp;
        }

        /// <summary>
        /// Comparison with the object specified by argument.
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>Returns true if equal, other returns false.</returns>
        public bool Equals(DocumentAccount obj)
        {
            // Returns false for a null argument. Otherwise it checks ID, MediaInfoList and
            // ColorTypeAccount in that order and returns false at the first difference. Each part
            // passes when both sides are null, or both are non-null and equal. For example, an
            // account with a null MediaInfoList never equals one holding an empty list.
            if (obj != null)
            {
                // compare for ID
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                // compare for m_MediaInfoList
                if (this.m_MediaInfoList == null && obj.MediaInfoList != null || this.m_MediaInfoList != null && obj.MediaInfoList == null)
                {
                    return false;
                }
                else if (this.m_MediaInfoList != null && obj.MediaInfoList != null && !obj.MediaInfoList.Equals(this.m_MediaInfoList))
                {
                    return false;
                }

                // compare for m_ColorTypeAccount
                if (this.m_ColorTypeAccount == null && obj.ColorTypeAccount != null || this.m_ColorTypeAccount != null && obj.ColorTypeAccount == null)
                {
                    return false;
                }
                else if (this.m_ColorTypeAccount != null && obj.ColorTypeAccount != null && !obj.ColorTypeAccount.Equals(this.m_ColorTypeAccount))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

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

        /// <summary>
        /// The getter returns the stored reference, so changes made through it alter this account;
        /// Clone gives an independent copy.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoListNS.MediaInfoList MediaInfoList
        {
            get
            {
                return m_MediaInfoList;
            }

            set
            {
                m_MediaInfoList = value;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount ColorTypeAccount
        {
            get
            {
                return m_ColorTypeAccount;
            }

            set
            {
                m_ColorTypeAccount = value;
            }
        }
    }
}
