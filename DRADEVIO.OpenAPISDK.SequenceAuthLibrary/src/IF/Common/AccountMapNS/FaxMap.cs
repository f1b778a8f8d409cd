/*
 * Holds a fax account map made of an optional document-account list and two string account values,
 * with a copying Clone and a member-by-member Equals. Clone builds a new FaxMap and copies the
 * list through its own Clone when present, so the copy does not share that list object with the
 * original. Equals counts two members as matching when both are null, or when the argument's value
 * Equals this one's.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
    /// <summary>FaxMap.</summary>
    public class FaxMap
    {
        private FaxDocumentAccountList m_FaxDocumentAccountList;
        private string m_ConnectAccount;
        private string m_CommunicationAccount;

        /// <summary>This is an initialize method of FaxMap.</summary>
        public FaxMap()
        {
            // Only the list is set explicitly. The two strings start null by default, and Equals
            // treats a null on both sides as a match.
            m_FaxDocumentAccountList    = null;
        }

        /// <summary>Clone Method</summary>
        public FaxMap Clone()
        {
            FaxMap faxMap = new FaxMap();

            if (m_FaxDocumentAccountList != null)
            {
                faxMap.FaxDocumentAccountList = m_FaxDocumentAccountList.Clone();
            }
            // Strings are immutable in .NET, so copying their references is enough for these two
            // members.
            faxMap.ConnectAccount = m_ConnectAccount;
            faxMap.CommunicationAccount = m_CommunicationAccount;
            return faxMap;
        }

        /// <summary>Equals Method</summary>
        /// <param name="obj">A FaxMap to set</param>
        public bool Equals(FaxMap obj)
        {
            // This is an overload that takes a FaxMap, not an override of object.Equals. Calls
            // through an object-typed reference, and collections that use object.Equals, do not
            // reach it. A null argument returns false.
            if (obj != null)
            {
                // Each member gets two tests: the first rejects a null on exactly one side, and
                // the second compares when both are set. For example, ConnectAccount null here and
                // "A" in the argument fails the first test, while null on both sides passes both
                // tests.
                if(m_FaxDocumentAccountList == null && obj.FaxDocumentAccountList != null || m_FaxDocumentAccountList != null && obj.FaxDocumentAccountList == null)
                {
                    return false;
                }
                if(m_FaxDocumentAccountList != null && obj.FaxDocumentAccountList != null && !obj.FaxDocumentAccountList.Equals(m_FaxDocumentAccountList))
                {
                    return false;
                }
                if(m_ConnectAccount == null && obj.ConnectAccount != null || m_ConnectAccount != null && obj.ConnectAccount == null)
                {
                    return false;
                }
                if(m_ConnectAccount != null && obj.ConnectAccount != null && !obj.ConnectAccount.Equals(m_ConnectAccount))
                {
                    return false;
                }
                if(m_CommunicationAccount == null && obj.CommunicationAccount != null || m_CommunicationAccount != null && obj.CommunicationAccount == null)
                {
                    return false;
                }
                if(m_CommunicationAccount != null && obj.CommunicationAccount != null && !obj.CommunicationAccount.Equals(m_CommunicationAccount))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>Attribute to get or set of "faxDocumentAccountList" element</summary>
        public FaxDocumentAccountList FaxDocumentAccountList
        {
            get
            {
                return m_FaxDocumentAccountList;
            }
            set
            {
                m_FaxDocumentAccountList = value;
            }
        }

        /// <summary>Attribute to get or set of "connectAccount" element</summary>
        public string ConnectAccount
        {
            get
            {
                return m_ConnectAccount;
            }
            set
            {
                m_ConnectAccount = value;
            }
        }

        /// <summary>Attribute to get or set of "communicationAccount" element</summary>
        public string CommunicationAccount
        {
            get
            {
                return m_CommunicationAccount;
            }
            set
            {
                m_CommunicationAccount = value;
            }
        }
    }
}
