/*
 * Holds a display track as two strings, an ID and a name. Clone copies both references, and Equals
 * compares them by ordinal string equality, treating null as equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS
{
    #region 表示トラック情報
    /// <summary>
    /// 表示トラック情報
    /// </summary>
    public class Track
    {
        #region Fields
        private string m_ID;
        private string m_Name;
        #endregion

        public Track()
        {
        }

        #region Properties
        // プロパティ定義
        /// <summary>表示トラックID</summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        /// <summary>表示トラック名</summary>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        #endregion

        #region Clone()
        /// <summary>
        /// 表示トラック情報のすべてのフィールドをコピーする。
        /// </summary>
        public Track Clone()
        {
            // A member-by-member copy is a full copy here, because both members are immutable
            // strings.
            var dataModel = new Track();
            dataModel.ID = this.m_ID;
            dataModel.Name = this.m_Name;
            return dataModel;
        }
        #endregion

        #region Equals()
        /// <summary>
        /// オブジェクトの内容が同一かどうかを判断する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Track obj)
        {
            // Equals takes a Track, so it is an overload. A call made through an object-typed
            // reference binds to Object.Equals and compares references instead.
            if (obj != null)
            {
                // ID is checked first. For example, an ID of "1" against a null ID returns false
                // without looking at Name.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null)
                {
                    // The call runs on obj's value, but ordinal string equality gives the same
                    // answer in either direction.
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
