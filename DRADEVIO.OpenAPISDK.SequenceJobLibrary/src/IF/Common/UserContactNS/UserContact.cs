/*
 * Holds contact details for a point of inquiry as four optional strings: contact, extension
 * number, location and name. Clone copies all four, and a typed Equals compares them in that
 * order. No field is parsed or checked, so an extension number stays text and "012" differs from
 * "12".
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.UserContactNS
{
    /// <summary>
    /// UserContact
    /// 問合わせ先の情報を表すクラス
    /// </summary>
    public class UserContact
    {
        /// <summary>問合わせ先連絡先 (0..1)</summary>
        private string m_Contact;
        /// <summary>問合わせ先内線番号 (0..1)</summary>
        private string m_InternalNumber;
        /// <summary>問合わせ先設置場所 (0..1)</summary>
        private string m_Location;
        /// <summary>問合わせ先名称 (0..1)</summary>
        private string m_Name;

        /// <summary>
        /// UserContact
        /// メンバの初期化を行います。
        /// </summary>
        public UserContact()
        {
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public UserContact Clone()
        {
            // Each string is copied by reference; strings are immutable, so the copy does not
            // change when the original's properties are reassigned.
            UserContact tmp = new UserContact();
            tmp.Contact = this.m_Contact;
            tmp.InternalNumber = this.m_InternalNumber;
            tmp.Location = this.m_Location;
            tmp.Name = this.m_Name;
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(UserContact obj)
        {
            // A null argument yields false.
            if (obj != null)
            {
                // Each of the four checks follows one rule: null on both sides passes, null on one
                // side fails, and two non-null values must match exactly under ordinal,
                // case-sensitive comparison.
                if ((this.m_Contact == null && obj.Contact != null) ||
                    (this.m_Contact != null && obj.Contact == null))
                {
                    return false;
                }
                else if (this.m_Contact != null && 
                         obj.Contact != null && 
                         !obj.Contact.Equals(this.m_Contact))
                {
                    return false;
                }

                // The extension number is compared as text, so leading zeros or spaces make a
                // difference.
                if ((this.m_InternalNumber == null && obj.InternalNumber != null) ||
                    (this.m_InternalNumber != null && obj.InternalNumber == null))
                {
                    return false;
                }
                else if (this.m_InternalNumber != null && 
                         obj.InternalNumber != null && 
                         !obj.InternalNumber.Equals(this.m_InternalNumber))
                {
                    return false;
                }

                // Checks run in field order and return at the first mismatch, so later fields are
                // not examined once one differs.
                if ((this.m_Location == null && obj.Location != null) ||
                    (this.m_Location != null && obj.Location == null))
                {
                    return false;
                }
                else if (this.m_Location != null && 
                         obj.Location != null && 
                         !obj.Location.Equals(this.m_Location))
                {
                    return false;
                }

                // Name is the last check; an empty string and null are treated as different here.
                if ((this.m_Name == null && obj.Name != null) ||
                    (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (this.m_Name != null && 
                         obj.Name != null && 
                         !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                // Reached only when all four fields matched.
                return true;
            }
            return false;
        }
        
        /// <summary>問合わせ先連絡先 (0..1)プロパティ</summary>
        public string Contact
        {
            get
            {
                return this.m_Contact;
            }
            set
            {
                this.m_Contact = value;
            }
        }
        /// <summary>問合わせ先内線番号 (0..1)プロパティ</summary>
        public string InternalNumber
        {
            get
            {
                return this.m_InternalNumber;
            }
            set
            {
                this.m_InternalNumber = value;
            }
        }
        /// <summary>問合わせ先設置場所 (0..1)プロパティ</summary>
        public string Location
        {
            get
            {
                return this.m_Location;
            }
            set
            {
                this.m_Location = value;
            }
        }
        /// <summary>問合わせ先名称 (0..1)プロパティ</summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
    }
}
