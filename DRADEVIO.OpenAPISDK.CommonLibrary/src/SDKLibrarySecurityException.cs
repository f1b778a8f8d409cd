/*
 * Reports a security failure in the SDK, optionally carrying the failed permission's type, a
 * description of its state, and XML text of the granted and refused permission sets. The
 * constructors fill whichever of these they receive, and the internal setters can fill them later.
 * ToString appends each non-null one as a labelled section after the base text. The state and the
 * two set strings are read through getters that carry a SecurityPermission demand, and ToString
 * uses those same getters.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// セキュリティエラーが原因で例外が発生した操作セキュリティ来パション
    /// </summary>
    public class SDKLibrarySecurityException : SDKLibraryException
    {
        /// <summary>
        /// Permission sets are stored as XML text produced by PermissionSet.ToXml, not as objects.
        /// </summary>
        private string m_GrantedSet;
        private string m_PermissionState;
        /// <summary>
        /// The NonSerialized attribute excludes the permission type from field-based serialization,
        /// and the serialization constructor below reads back only the permission state.
        /// </summary>
        [NonSerialized]
        private Type m_PermissionType;
        private string m_RefusedSet;

        /// <summary>
        /// デフォルトのコンストラクタ
        /// </summary>
        public SDKLibrarySecurityException() : base("Security error.")
        {
        }

        /// <summary>
        /// メッセージを指定した初期化コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        public SDKLibrarySecurityException(string message) : base(message)
        {
        }

        /// <summary>
        /// 内部例外情報を含つメッセージを指定した初期化コンストラク
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="innerException">e内部例外</param>
        public SDKLibrarySecurityException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// ターゲット オブジェクトに対して、例外をシリアル化するのに必要なデー タを設定します。
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="type">例外タイプ</param>
        public SDKLibrarySecurityException(string message, Type type) : base(message)
        {
            // Only the type is recorded; the state and both sets stay null and are left out of
            // ToString.
            this.m_PermissionType = type;
        }

        /// <summary>
        /// シリアル化したデータを使用して、SDKLibrarySecurityExceptionクラスの新しいインスタ ンスを初期化
        /// </summary>
        /// <param name="info">シリアル化オブジェクトデータ</param>
        /// <param name="context">目的地のコンテキスト</param>
        protected SDKLibrarySecurityException(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
            // A null info is rejected with ArgumentNullException.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            // A missing or unreadable PermissionState entry is swallowed and leaves the state null
            // instead of failing deserialization.
            try
            {
                m_PermissionState = (string)info.GetValue("PermissionState", typeof(string));
            }
            catch (Exception)
            {
                m_PermissionState = null;
            }
        }

        /// <summary>
        /// SDKLibrarySecurityExceptionの指定したメッセージと付与／拒否されたアクセス許可の内容の初期化するクラスの新しいインスタンスです
        /// </summary>
        /// <param name="grantedSetObj"></param>
        /// <param name="refusedSetObj"></param>
        internal SDKLibrarySecurityException(PermissionSet grantedSetObj, PermissionSet refusedSetObj) : base("Security error.")
        {
            // Each set is converted to XML text only when supplied; a null set leaves its field
            // null, so ToString skips that section.
            if (grantedSetObj != null)
            {
                m_GrantedSet = grantedSetObj.ToXml().ToString();
            }
            if (refusedSetObj != null)
            {
                m_RefusedSet = refusedSetObj.ToXml().ToString();
            }
        }

        /// <summary>
        /// 指定したメッセージと、付与／拒否されたアクセス許可集合の内容を持つ新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="message">内部エラーの原因を示すメッセージ。</param>
        /// <param name="grantedSetObj">拒否されたアクセス許可が発生したアセンブリの付与されたアクセス許可集合</param>
        /// <param name="refusedSetObj">拒否されたアクセス許可が発生したアセンブリの拒否されたアクセス許可集合</param>
        internal SDKLibrarySecurityException(string message, PermissionSet grantedSetObj, PermissionSet refusedSetObj) : base(message)
        {
            // Same conversion as the two-argument overload, but with a caller message instead of
            // the fixed "Security error.".
            if (grantedSetObj != null)
            {
                m_GrantedSet = grantedSetObj.ToXml().ToString();
            }
            if (refusedSetObj != null)
            {
                m_RefusedSet = refusedSetObj.ToXml().ToString();
            }
        }

        /// <summary>
        /// 指定したメッセージと、失敗したアクセス許可に関する情報を持つ新しいインスタンスを初期化します
        /// </summary>
        /// <param name="message">例外の原因を説明するメッセージ</param>
        /// <param name="type">要求されたアクセス許可のタイプ</param>
        /// <param name="state">要求されたアクセス許可がそのドメインで成立する状態の説明を指定します</param>
        public SDKLibrarySecurityException(string message, Type type, string state) : base(message)
        {
            m_PermissionType = type;
            m_PermissionState = state;
        }

        /// <summary>
        /// 内部の例外に依存しないように、指定したコードからの拒否されたアクセス許可の状態を取得する
        /// </summary>
        /// <param name="grantedSetStr">拒否されたアクセス許可が発生したアセンブリの付与されたアクセス許可集合を示します</param>
        internal void SetGrantedSet(string grantedSetStr)
        {
            // These internal setters overwrite the stored text directly with no null check, so
            // passing null removes that section from ToString.
            this.m_GrantedSet = grantedSetStr;
        }

        /// <summary>
        /// 例外が発生したアセンブリの失敗したアクセス許可の状態を示す
        /// </summary>
        /// <param name="state">要求されたアクセス許可がそのドメインで成立する状態の説明を指定します</param>
        internal void SetPermissionState(string state)
        {
            this.m_PermissionState = state;
        }

        /// <summary>
        /// 内部の例外に依存しないように、指定したコードからの拒否されたアクセス許可の状態の値を取得します
        /// </summary>
        /// <param name="refusedSetStr">拒否されたアクセス許可が発生したアセンブリの拒否されたアクセス許可集合を示します</param>
        internal void SetRefusedSet(string refusedSetStr)
        {
            this.m_RefusedSet = refusedSetStr;
        }

        /// <summary>
        /// 現在の例外の文字列表現を作成して返す
        /// </summary>
        /// <returns>現在の例外の文字列表現</returns>
        public override string ToString()
        {
            // Starts from the base exception text and appends up to three sections in this order:
            // state, granted set, refused set. Each section begins with a blank line and a label
            // line. For example, with state "S" only, the result is the base text, two newlines,
            // the state label followed by a space, a newline and "S".
            string str = base.ToString();
            if (this.PermissionState != null)
            {
                // A null base string is replaced by a single space before a section is appended.
                if (str == null)
                {
                    str = " ";
                }
                str = str + Environment.NewLine;
                str = str + Environment.NewLine;
                str = str + "The state of the failed permission was:";
                str = str + " " + Environment.NewLine;
                str = str + this.PermissionState;
            }
            if (this.GrantedSet != null)
            {
                if (str == null)
                {
                    str = " ";
                }
                str = str + Environment.NewLine;
                str = str + Environment.NewLine;
                str = str + "The granted set of the failing assembly was:";
                str = str + Environment.NewLine;
                str = str + this.GrantedSet;
            }
            if (this.RefusedSet != null)
            {
                if (str == null)
                {
                    str = " ";
                }
                str = str + Environment.NewLine;
                str = str + Environment.NewLine;
                str = str + "The refused set of the failing assembly was:";
                str = str + Environment.NewLine;
                // This is the last section, so returning here gives the same result as falling
                // through.
                return str + this.RefusedSet;
            }
            return str;
        }

        /// <summary>
        /// 例外が発生したアセンブリの付与されたアクセス許可のXMLエンコードを含む文字列を取得します。
        /// </summary>
        public string GrantedSet
        {
            // Reading this property demands SecurityPermission with ControlEvidence and
            // ControlPolicy. Where code access security is enforced, a caller without that
            // permission gets a SecurityException, and ToString is affected the same way.
            [SecurityPermission(SecurityAction.Demand, ControlEvidence=true, ControlPolicy=true)]
            get
            {
                return this.m_GrantedSet;
            }
        }

        /// <summary>
        /// 要求されたアクセス許可がそのドメインで成立する状態の説明を取得する
        /// </summary>
        public string PermissionState
        {
            [SecurityPermission(SecurityAction.Demand, ControlEvidence=true, ControlPolicy=true)]
            get
            {
                return this.m_PermissionState;
            }
        }

        /// <summary>
        /// 失敗したアクセス許可のタイプを取得します
        /// </summary>
        public Type PermissionType
        {
            // Unlike the other three properties, this getter carries no permission demand.
            get
            {
                return this.m_PermissionType;
            }
        }

        /// <summary>
        /// 例外が発生したアセンブリの拒否されたアクセス許可集合のXMLエンコードを含む文字列を取得します。
        /// </summary>
        public string RefusedSet
        {
            [SecurityPermission(SecurityAction.Demand, ControlEvidence=true, ControlPolicy=true)]
            get
            {
                return this.m_RefusedSet;
            }
        }
    }
}
