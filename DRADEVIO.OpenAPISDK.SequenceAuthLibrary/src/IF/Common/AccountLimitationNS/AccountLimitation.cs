/*
 * A plain message element with two string values, Entry and AccountLimit, plus a member-by-member
 * copy and equality check. Clone copies both strings, which is enough because .NET strings are
 * immutable. Equals compares them one after the other and handles nulls for each member.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS
{
    /// <include file='SequenceAuthLibrary_IF_Common_AccountLimitationNS.xml' path='Root/Description/Class[@name="AccountLimitation"]/Title' />
    public class AccountLimitation
    {
        /// <summary>
        /// Null means the element is absent, and Equals treats two nulls as equal.
        /// </summary>
        private string m_Entry;

        private string m_AccountLimit;

        /// <include file='SequenceAuthLibrary_IF_Common_AccountLimitationNS.xml' path='Root/Description/Class[@name="AccountLimitation"]/Constructor[@name="AccountLimitation"]/Descriptions/Description[@language="en"]/*' />
        public AccountLimitation()
        {
        }


        /// <include file='SequenceAuthLibrary_IF_Common_AccountLimitationNS.xml' path='Root/Description/Class[@name="AccountLimitation"]/Method[@name="Clone"]/GeneralDescription' />
        public AccountLimitation Clone()
        {
            // The new instance gets this object's string references; the class has no nested
            // objects that would need their own copy.
            AccountLimitation theClone = new AccountLimitation();
            theClone.Entry = this.m_Entry;
            theClone.AccountLimit = this.m_AccountLimit;
            return theClone;
        }

        /// <include file='SequenceAuthLibrary_IF_Common_AccountLimitationNS.xml' path='Root/Description/Class[@name="AccountLimitation"]/Method[@name="Equals"]/GeneralDescription' />
        public bool Equals(AccountLimitation obj)
        {
            //----- Judge object type.
            if (obj is AccountLimitation)
            {
                //----- Judge structure member[Entry].
                if (this.m_Entry == null && obj.Entry != null
                    || this.m_Entry != null && obj.Entry == null)
                {
                    // Exactly one side being null counts as a difference.
                    return false;
                }
                // This check is reached only when both sides or neither side is null. Two nulls
                // fall through as equal. Otherwise the comparison is ordinal and case-sensitive,
                // so "10" and "010" differ.
                if (this.m_Entry != null && obj.Entry != null && !obj.Entry.Equals(this.m_Entry))
                {
                    return false;
                }

                //----- Judge structure member[AccountLimit].
                if (this.m_AccountLimit == null && obj.AccountLimit != null
                    || this.m_AccountLimit != null && obj.AccountLimit == null)
                {
                    return false;
                }
                if (this.m_AccountLimit != null && obj.AccountLimit != null && !obj.AccountLimit.Equals(this.m_AccountLimit))
                {
                    return false;
                }
                // Both members matched, including the case where both are null on each side.
                return true;
            }
            // Reached only for a null argument, since the is test is true for any non-null
            // AccountLimitation. This overload is picked only when the argument's static type is
            // AccountLimitation; a call through object uses the inherited Equals.
            return false;
        }


        /// <include file='SequenceAuthLibrary_IF_Common_AccountLimitationNS.xml' path='Root/Description/Class[@name="AccountLimitation"]/Member[@name="Entry"]/GeneralDescription' />
        public string Entry
        {
            get { return this.m_Entry; }
            set { this.m_Entry = value; }
        }

        /// <include file='SequenceAuthLibrary_IF_Common_AccountLimitationNS.xml' path='Root/Description/Class[@name="AccountLimitation"]/Member[@name="AccountLimit"]/GeneralDescription' />
        public string AccountLimit
        {
            get { return this.m_AccountLimit; }
            set { this.m_AccountLimit = value; }
        }
    }
}
