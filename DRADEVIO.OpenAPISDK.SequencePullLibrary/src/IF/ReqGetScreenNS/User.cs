/*
 * Holds a user's ID, name, server name and server information for a screen request. Clone copies
 * the four strings, and Equals compares them one by one through a shared helper that treats two
 * nulls as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS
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
            // Strings are immutable, so copying the references gives a clone whose fields can be
            // reassigned without touching the original.
            User copy = new User();
            copy.ID = this.m_ID;
            copy.Name = this.m_Name;
            copy.ServerName = this.m_ServerName;
            copy.ServerInfo = this.m_ServerInfo;
            return copy;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(User obj)
        {
            // A null argument returns false. This method is an overload of object.Equals, not an
            // override.
            if (obj == null) {
                return false;
            }
            // Fields are compared in the order ID, Name, ServerName, ServerInfo, and the first
            // mismatch returns false, so later fields are not examined.
            if (!SameText(this.m_ID, obj.ID)) {
                return false;
            }
            if (!SameText(this.m_Name, obj.Name)) {
                return false;
            }
            if (!SameText(this.m_ServerName, obj.ServerName)) {
                return false;
            }
            if (!SameText(this.m_ServerInfo, obj.ServerInfo)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 文字列を比較（両方nullは一致）
        /// </summary>
        private static bool SameText(string mine, string other)
        {
            // If either side is null, the result is true only when both are, which keeps
            // other.Equals from being called on null. For example, (null, null) gives true and
            // (null, "x") gives false.
            if (mine == null || other == null) {
                return mine == null && other == null;
            }
            // Both strings are non-null here. string.Equals is ordinal, so "Srv" and "srv" differ.
            return other.Equals(mine);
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
