/*
 * Groups the three parts of a copy charge map: a document account list, a general document account
 * list and a finish-up account. Each part may be null, and both Clone and Equals treat null as a
 * legal state. Clone copies each non-null part through that part's own Clone, so the copy holds
 * none of the original's part objects. Equals compares part by part, delegating to each part
 * type's Equals and stopping at the first difference.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// コピー用金額マップオブジェクト
    /// </summary>
    public class CopyMap
    {
        private DocumentAccountList m_DocumentAccountList;
        private GeneralDocumentAccountList m_GeneralDocumentAccountList;
        private FinishUpAccount m_FinishUpAccount;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyMap()
        {
            // All parts start null; a caller sets the ones it needs through the properties.
            m_DocumentAccountList = null;
            m_GeneralDocumentAccountList = null;
            m_FinishUpAccount = null;
        }

        /// <summary>
        /// インスタンスを複製します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public CopyMap Clone()
        {
            CopyMap ret = new CopyMap();
            // Parts that are null in the source stay null in the copy, because the constructor has
            // already set them so.
            if (this.m_DocumentAccountList != null)
            {
                ret.DocumentAccountList = this.m_DocumentAccountList.Clone();
            }
            if (this.m_GeneralDocumentAccountList != null)
            {
                ret.GeneralDocumentAccountList = this.m_GeneralDocumentAccountList.Clone();
            }
            if (this.m_FinishUpAccount != null)
            {
                ret.FinishUpAccount = this.m_FinishUpAccount.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 自分と比較する
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true: 一致, false: 不一致</returns>
        public bool Equals(CopyMap obj)
        {
            // A null argument gives false. This is an overload and not an override of
            // object.Equals, so == and hash-based collections still compare references rather than
            // calling this method.
            if (obj != null)
            {
                // One side null and the other set means the maps differ; two nulls pass this check
                // and skip the deeper comparison below.
                if ((this.m_DocumentAccountList == null && obj.DocumentAccountList != null) ||
                     (this.m_DocumentAccountList != null && obj.DocumentAccountList == null))
                {
                    return false;
                }
                if (this.m_DocumentAccountList != null && obj.DocumentAccountList != null)
                {
                    // Both parts are set here, so the comparison is left to
                    // DocumentAccountList.Equals.
                    if (obj.DocumentAccountList.Equals(this.m_DocumentAccountList) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_GeneralDocumentAccountList == null && obj.GeneralDocumentAccountList != null) ||
                     (this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList == null))
                {
                    return false;
                }
                if (this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList != null)
                {
                    if (obj.GeneralDocumentAccountList.Equals(this.m_GeneralDocumentAccountList) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_FinishUpAccount == null && obj.FinishUpAccount != null) ||
                     (this.m_FinishUpAccount != null && obj.FinishUpAccount == null))
                {
                    return false;
                }
                if (this.m_FinishUpAccount != null && obj.FinishUpAccount != null)
                {
                    if (obj.FinishUpAccount.Equals(this.m_FinishUpAccount) == false)
                    {
                        return false;
                    }
                }
                // Reached only when all three parts passed both the null check and the value
                // check.
                return true;
            }
            return false;
        }

        /// <summary>DocumentAccountList</summary>
		public DocumentAccountList DocumentAccountList
        {
            get { return this.m_DocumentAccountList; }
            set { this.m_DocumentAccountList = value; }
        }

        /// <summary>GeneralDocumentAccountList</summary>
		public GeneralDocumentAccountList GeneralDocumentAccountList
        {
            get { return this.m_GeneralDocumentAccountList; }
            set { this.m_GeneralDocumentAccountList = value; }
        }

		/// <summary>FinishUpAccount</summary>
		public FinishUpAccount FinishUpAccount
        {
            get { return this.m_FinishUpAccount; }
            set { this.m_FinishUpAccount = value; }
        }
    }
}
