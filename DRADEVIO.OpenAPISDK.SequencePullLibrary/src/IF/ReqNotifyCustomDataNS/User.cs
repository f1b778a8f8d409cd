/*
 * Holds a user's ID and name for a custom-data notification request. Clone copies both strings,
 * and Equals compares ID then Name, treating two nulls as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS
{
    public class User
    {
        /// <summary>
        /// ユーザーID（必須）
        /// </summary>
        private string m_ID;

        /// <summary>
        /// ユーザー名（任意）
        /// </summary>
        private string m_Name;


        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public User Clone()
        {
            // ID and Name are the whole state of this type, so copying the two string references
            // gives an independent clone.
            User obj = new User();
            obj.ID = this.m_ID;
            obj.Name = this.m_Name;
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(User obj)
        {
            // A null argument returns false. As an overload rather than an override of
            // object.Equals, this method runs only for arguments typed as this User.
            if (obj != null) {


                // A null on exactly one side fails at once, and null on both sides passes. Two set
                // IDs must be ordinally equal, so "U1" and "u1" differ.
                if ((this.m_ID == null && obj.ID != null)
                 || (this.m_ID != null && obj.ID == null)) {
                    return false;
                }
                else {
                    if ((this.m_ID != null && obj.ID != null)) {
                        if (!obj.ID.Equals(this.m_ID)) {
                            return false;
                        }
                    }
                }
                // Name is optional but is compared with the same rules, so an unset name matches
                // only another unset name and never "".
                if ((this.m_Name == null && obj.Name != null)
                 || (this.m_Name != null && obj.Name == null)) {
                    return false;
                }
                else {
                    if ((this.m_Name != null && obj.Name != null)) {
                        if (!obj.Name.Equals(this.m_Name)) {
                            return false;
                        }
                    }
                }
                // This line is reached only when ID and Name both matched under the null rules.
                return true;
            }
            else {
                return false;
            }
        }


        #endregion
        #region getter/ setter

        /// <summary>
        /// ユーザーID（必須）
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// ユーザー名（任意）
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        #endregion
    }
}
