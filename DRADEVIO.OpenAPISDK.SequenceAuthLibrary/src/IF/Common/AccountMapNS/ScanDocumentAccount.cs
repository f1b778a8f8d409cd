/*
 * Pairs an account ID with an optional ScanColorTypeAccount and supports copying and value
 * comparison. Clone shares the ID string, which is immutable, and clones the nested account only
 * when it exists, so a null stays null. Equals treats two nulls in the same field as equal and
 * compares everything else field by field. The constructor and the properties apply no checks.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// ScanDocumentAccount ビジネスロジック
    /// </summary>
    public class ScanDocumentAccount
    {
        // member fields
        private string m_ID = null;
        private ScanColorTypeAccount m_ScanColorTypeAccount = null;

        public ScanDocumentAccount()
        {
            m_ScanColorTypeAccount = null;
        }

        #region Public method
        /// <summary>
        /// ScanDocumentAccount オブジェクトを複製する。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ScanDocumentAccount Clone()
        {
            ScanDocumentAccount obj = new ScanDocumentAccount();

            obj.ID = this.m_ID;

            if (this.m_ScanColorTypeAccount != null)
            {
                // The nested object is cloned, so a change made through the copy's
                // ScanColorTypeAccount does not reach this instance's field.
                obj.ScanColorTypeAccount = this.m_ScanColorTypeAccount.Clone();
            }

            return obj;
        }

        /// <summary>
        /// Both fields must match: the ID by ordinal string equality, so "A" and "a" differ, and
        /// the nested account by its own Equals. A null argument returns false.
        /// </summary>
        public bool Equals(ScanDocumentAccount obj)
        {
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                // A null on only one side is a mismatch; a null on both sides passes to the final
                // true.
                if ((this.m_ScanColorTypeAccount == null && obj.ScanColorTypeAccount != null) || (this.m_ScanColorTypeAccount != null && obj.ScanColorTypeAccount == null))
                {
                    return false;
                }
                else if (this.m_ScanColorTypeAccount != null && obj.ScanColorTypeAccount != null && !obj.ScanColorTypeAccount.Equals(this.m_ScanColorTypeAccount))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        #endregion

        #region properties
        public string ID
        {
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }

        public ScanColorTypeAccount ScanColorTypeAccount
        {
            set { this.m_ScanColorTypeAccount = value; }
            get { return this.m_ScanColorTypeAccount; }
        }
        #endregion
    }
}
