/*
 * Carries a user's ID, name, server name and server information strings for a data request. Clone
 * copies all four into a new instance. Equals compares them in that order and stops at the first
 * field that differs. No field is checked for presence, so any of the four may be null in either
 * object.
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

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS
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

        /// <summary>
        /// サーバ名
        /// </summary>
        private string m_ServerName;

        /// <summary>
        /// サーバ情報
        /// </summary>
        private string m_ServerInfo;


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
            // Each of the four fields is copied here. A field added to the class must also be
            // added to this method and to Equals, or clones and comparisons will ignore it.
            User obj = new User();
            obj.ID = this.m_ID;
            obj.Name = this.m_Name;
            obj.ServerName = this.m_ServerName;
            obj.ServerInfo = this.m_ServerInfo;
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(User obj)
        {
            // A null argument returns false rather than throwing. This method overloads
            // object.Equals instead of overriding it, so a call through an object-typed reference
            // uses the inherited comparison, not this one.
            if (obj != null) {


                // For each field, null on one side only is a mismatch, null on both sides is a
                // match, and otherwise the strings must be ordinally equal. Trace: ID "u1"/"u1"
                // passes, Name null/null passes, and ServerName "s"/null returns false before
                // ServerInfo is read.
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
                // Name is compared with the same null rules even though it may be absent, so an
                // unset name matches only another unset name and never an empty string.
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
                // Server name and server information follow the same pattern, so "" and null are
                // treated as different values.
                if ((this.m_ServerName == null && obj.ServerName != null)
                 || (this.m_ServerName != null && obj.ServerName == null)) {
                    return false;
                }
                else {
                    if ((this.m_ServerName != null && obj.ServerName != null)) {
                        if (!obj.ServerName.Equals(this.m_ServerName)) {
                            return false;
                        }
                    }
                }
                if ((this.m_ServerInfo == null && obj.ServerInfo != null)
                 || (this.m_ServerInfo != null && obj.ServerInfo == null)) {
                    return false;
                }
                else {
                    if ((this.m_ServerInfo != null && obj.ServerInfo != null)) {
                        if (!obj.ServerInfo.Equals(this.m_ServerInfo)) {
                            return false;
                        }
                    }
                }
                // This line is reached only when all four fields matched under the null rules
                // above.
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

        /// <summary>
        /// サーバ名
        /// </summary>
        public string ServerName
        {
            get { return this.m_ServerName; }
            set { this.m_ServerName = value; }
        }

        /// <summary>
        /// サーバ情報
        /// </summary>
        public string ServerInfo
        {
            get { return this.m_ServerInfo; }
            set { this.m_ServerInfo = value; }
        }

        #endregion
    }
}
