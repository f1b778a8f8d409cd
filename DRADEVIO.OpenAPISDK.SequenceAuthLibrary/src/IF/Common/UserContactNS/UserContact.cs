/*
 * Holds four strings describing a contact: a key, an internal number, a location and a name. Clone
 * makes a new instance and copies each string. Equals checks Contact, InternalNumber, Location and
 * Name in that order, stopping at the first mismatch. No field is required, none is validated, and
 * the constructor leaves all four null.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserContactNS
{
    //*************************************************************************
    /// <summary>
    /// 連絡先情報 UserContact
    /// </summary>
    //*************************************************************************
    public class UserContact
    {

        //	private変数定義
        /// <summary>
        /// ユーザー連絡先キー情報 
        /// </summary>
        /// <remarks>ユーザー連絡先キー情報 </remarks>
        private string m_Contact;
        /// <summary>
        /// 連絡先内線情報
        /// </summary>
        /// <remarks>連絡先内線情報</remarks>
        private string m_InternalNumber;
        /// <summary>
        /// 連絡先ロケーション情報
        /// </summary>
        /// <remarks>連絡先ロケーション情報</remarks>
        private string m_Location;
        /// <summary>
        /// 連絡先の名前の情報
        /// </summary>
        /// <remarks>連絡先の名前の情報</remarks>
        private string m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserContact()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        public UserContact Clone() {
            // The clone starts with all four fields null and then receives each value. Since
            // strings are immutable, later changes to either object never show in the other.
            UserContact clone = new UserContact();
            clone.Contact = this.m_Contact;
            clone.InternalNumber = this.m_InternalNumber;
            clone.Location = this.m_Location;
            clone.Name = this.m_Name;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        public bool Equals(UserContact obj) {
            // Only arguments typed as UserContact reach this overload; through an object
            // reference, the inherited Object.Equals compares references instead. A null argument
            // skips the field checks and returns false.
            if (obj != null) {
                // Contact
                if (m_Contact == null && obj.Contact != null ||
                    m_Contact != null && obj.Contact == null) { 
                    // Exactly one side has a Contact. A null Contact against any string, even an
                    // empty one, is a mismatch.
                    return false;
                }
                if (m_Contact != null && obj.Contact != null && 
                    !(obj.Contact.Equals(m_Contact))) { 
                    return false;
                }
                // InternalNumber
                if (m_InternalNumber == null && obj.InternalNumber != null ||
                    m_InternalNumber != null && obj.InternalNumber == null) { 
                    return false;
                }
                // InternalNumber is a string, so numbers are compared as text: "0123" against
                // "123" returns false.
                if (m_InternalNumber != null && obj.InternalNumber != null && 
                    !(obj.InternalNumber.Equals(m_InternalNumber))) { 
                    return false;
                }
                // Location
                if (m_Location == null && obj.Location != null ||
                    m_Location != null && obj.Location == null) { 
                    return false;
                }
                if (m_Location != null && obj.Location != null && 
                    !(obj.Location.Equals(m_Location))) { 
                    return false;
                }
                // Name
                if (m_Name == null && obj.Name != null ||
                    m_Name != null && obj.Name == null) { 
                    return false;
                }
                // Name uses ordinal, case-sensitive comparison, so two names that differ only in
                // letter case are unequal.
                if (m_Name != null && obj.Name != null && 
                    !(obj.Name.Equals(m_Name))) { 
                    return false;
                }
                // All four fields matched, where two nulls count as a match for a field.
                return true;
            }
            return false;
        }


        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// ユーザー連絡先キー情報 
        /// </summary>
        /// <remarks>ユーザー連絡先キー情報 </remarks>
        ///***************************************************************************
        public string Contact
        {
        	get { return m_Contact;  }
        	set { m_Contact = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 連絡先内線情報
        /// </summary>
        /// <remarks>連絡先内線情報</remarks>
        ///***************************************************************************
        public string InternalNumber
        {
        	// Kept as text, so any leading zeros or separators supplied by the caller survive
        	// unchanged.
        	get { return m_InternalNumber;  }
        	set { m_InternalNumber = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 連絡先ロケーション情報
        /// </summary>
        /// <remarks>連絡先ロケーション情報</remarks>
        ///***************************************************************************
        public string Location
        {
        	get { return m_Location;  }
        	set { m_Location = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 連絡先の名前の情報
        /// </summary>
        /// <remarks>連絡先の名前の情報</remarks>
        ///***************************************************************************
        public string Name
        {
        	get { return m_Name;  }
        	set { m_Name = value; }
        }
    }
}
