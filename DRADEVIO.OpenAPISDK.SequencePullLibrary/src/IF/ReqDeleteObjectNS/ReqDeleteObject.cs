/*
 * Builds the request for deleting object data as a DataModelsBase subclass. It holds an
 * application registration, device information, a Session and a User defined in this namespace, a
 * directory node path string, and a print object setting whose object list is a nested part.
 * XmlSerialize and XmlDeserialize forward to the base class, and XmlDeserialize narrows its result
 * to ReqDeleteObject. Clone rebuilds the request by calling Clone on each present part and copying
 * the directory string. Equals walks the same six members in the same order and returns false at
 * the first one present on one side only or differing. The Session, User and PrintObjectSetting
 * classes follow the same null-aware copy and comparison pattern for their own fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS
{
    /// <summary>
    /// Request:オブジェクトデータ削除
    /// </summary>
    /// <remarks></remarks>
    public partial class ReqDeleteObject : DataModelsBase
    {

        #region Field

        /// <summary>
        /// 該当のアプリケーションの登録IDと認証済みのパスワードを指定します。
        /// </summary>
        /// <remarks></remarks>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// 機械IDを取得して設定します。
        /// </summary>
        /// <remarks></remarks>
        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// セッションIDを取得して指定します。
        /// </summary>
        /// <remarks></remarks>
        private Session m_Session;

        /// <summary>
        /// ログイン認証時に認証を受けたユーザIDを設定します。
        /// </summary>
        /// <remarks></remarks>
        private User m_User;

        /// <summary>
        /// 要求先のディレクトリノードをフルパスもしくは相対パスで指定します。
        /// </summary>
        /// <remarks></remarks>
        private string m_DirectoryNode;

        /// <summary>
        /// 印刷対象オブジェクトの指定
        /// </summary>
        /// <remarks></remarks>
        private PrintObjectSetting m_PrintObjectSetting;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ。このクラスのインスタンスを初期化する。クラスのフィールドのオブジェクトを初期化する
        /// </summary>
        /// <remarks></remarks>
        public ReqDeleteObject()
        {
            // All object parts start null; m_DirectoryNode is not assigned here but also defaults
            // to null as a string field.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            // Clone depends on these nulls, so a part absent from the source stays absent in the
            // copy.
            m_PrintObjectSetting = null;
        }

        #endregion

        #region Method

        /// <summary>
        /// このインスタンスの内容をシリアライズする。
        /// </summary>
        /// <returns>シリアライズした文字列</returns>
        /// <remarks></remarks>
        public String XmlSerialize()
        {
            // Has the same signature as the base XmlSerialize, so it hides it. A call through a
            // DataModelsBase reference goes to the base method, which this body forwards to
            // anyway.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 引数のオブジェクトを逆シリアライズする
        /// </summary>
        /// <param name="s">逆シリアライズするオブジェクト</param>
        /// <returns>引数のオブジェクトを逆シリアライズした結果</returns>
        /// <remarks></remarks>
        public ReqDeleteObject XmlDeserialize(System.String s)
        {
            // The explicit cast returns a typed request. A null result passes through, and an
            // object of another type throws InvalidCastException.
            return (ReqDeleteObject)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスの複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        /// <remarks></remarks>
        public ReqDeleteObject Clone()
        {
            // The new instance starts with every member null, so each branch below only has to
            // fill the members the source has.
            var cloneObject = new ReqDeleteObject();

            //フィールドの複製
            if (this.m_ApplicationRegistration != null)
            {
                cloneObject.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (this.m_DeviceInformation != null)
            {
                cloneObject.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (this.m_Session != null)
            {
                // Session.Clone, defined below, builds a new Session with the same ID string, so
                // the copy's Session is a separate object.
                cloneObject.Session = m_Session.Clone();
            }

            if (this.m_User != null)
            {
                // User.Clone, defined below, copies ID and Name into a new User.
                cloneObject.User = m_User.Clone();
            }

            // DirectoryNode is a string and is copied by reference, null included, so no null
            // check is needed.
            cloneObject.DirectoryNode = this.m_DirectoryNode;

            if (this.m_PrintObjectSetting != null)
            {
                // PrintObjectSetting.Clone, defined below, copies its type string and clones the
                // PrintObjectList when one is present.
                cloneObject.PrintObjectSetting = m_PrintObjectSetting.Clone();
            }

            // Example: a source with only Session {ID "s1"} and DirectoryNode "dir/a" yields a
            // copy with a new Session whose ID is "s1", DirectoryNode "dir/a", and all other
            // members null.
            return cloneObject;
        }

        /// <summary>
        /// 指定したオブジェクトがこのインスタンスのフィールドと等しいかを判定する。
        /// </summary>
        /// <param name="obj">判定対象のオブジェクト</param>
        /// <returns>
        /// 等しい場合は true、それ以外は false
        /// </returns>
        /// <remarks></remarks>
        public bool Equals(ReqDeleteObject obj)
        {
            if (obj == null)
            {
                // A null argument is unequal, even when every member of this request is null.
                return false;
            }

            //フィールドの判定
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                // The condition is true when exactly one side has an ApplicationRegistration, and
                // that alone makes the requests unequal.
                return false;
            }
            else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                // Only reached when both are present. The result follows the
                // ApplicationRegistration type's own Equals, called on the argument's part.
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
            }

            if (this.m_DeviceInformation == null && obj.DeviceInformation != null || this.m_DeviceInformation != null && obj.DeviceInformation == null)
            {
                return false;
            }
            else if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
            {
                if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }
            }

            if (this.m_Session == null && obj.Session != null || this.m_Session != null && obj.Session == null)
            {
                return false;
            }
            else if (this.m_Session != null && obj.Session != null)
            {
                // Session.Equals(Session), defined below, compares only the ID string, ordinally.
                if (!obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
            }

            if (this.m_User == null && obj.User != null || this.m_User != null && obj.User == null)
            {
                return false;
            }
            else if (this.m_User != null && obj.User != null)
            {
                // User.Equals(User), defined below, requires ID and Name both to match.
                if (!obj.User.Equals(this.m_User))
                {
                    return false;
                }
            }

            if (this.m_DirectoryNode == null && obj.DirectoryNode != null || this.m_DirectoryNode != null && obj.DirectoryNode == null)
            {
                return false;
            }
            else if (this.m_DirectoryNode != null && obj.DirectoryNode != null)
            {
                // Paths are compared as plain strings, so "dir/a" and "dir/a/" are unequal, as are
                // a relative and a full path to the same place.
                if (!obj.DirectoryNode.Equals(this.m_DirectoryNode))
                {
                    return false;
                }
            }

            if (this.m_PrintObjectSetting == null && obj.PrintObjectSetting != null || this.m_PrintObjectSetting != null && obj.PrintObjectSetting == null)
            {
                return false;
            }
            else if (this.m_PrintObjectSetting != null && obj.PrintObjectSetting != null)
            {
                // PrintObjectSetting.Equals, defined below, compares the type string and then the
                // object lists.
                if (!obj.PrintObjectSetting.Equals(this.m_PrintObjectSetting))
                {
                    return false;
                }
            }

            // Reached only when all six members match pairwise, with null matching null. The
            // parameter type is ReqDeleteObject, so this overload is used only when the argument's
            // static type is ReqDeleteObject.
            return true;
        }

        #endregion

        #region Property

        /// <summary>
        /// 該当のアプリケーションの登録IDと認証済みのパスワードを指定します。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                // Setters keep the caller's reference without copying it; use Clone to detach a
                // request from objects the caller may still change.
                this.m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// 機械IDを取得して設定します。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return this.m_DeviceInformation;
            }
            set
            {
                this.m_DeviceInformation = value;
            }
        }

        /// <summary>
        /// セッションIDを取得する設定をします。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public Session Session
        {
            get
            {
                return this.m_Session;
            }
            set
            {
                this.m_Session = value;
            }
        }

        /// <summary>
        /// ログイン認証時に認証を受けたユーザIDを設定します。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public User User
        {
            get
            {
                return this.m_User;
            }
            set
            {
                this.m_User = value;
            }
        }

        /// <summary>
        /// 要求先のディレクトリノードをフルパスもしくは相対パスで指定します。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string DirectoryNode
        {
            set
            {
                // The path is stored without checks. An empty string is kept as it is and differs
                // from null in Equals.
                this.m_DirectoryNode = value;
            }
            get
            {
                return this.m_DirectoryNode;
            }
        }

        /// <summary>
        /// 印刷対象オブジェクトの指定を取得または設定します。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public PrintObjectSetting PrintObjectSetting
        {
            get
            {
                return this.m_PrintObjectSetting;
            }
            set
            {
                this.m_PrintObjectSetting = value;
            }
        }

        #endregion
    }

    #region Session

    /// <summary>
    /// セッションID
    /// </summary>
    /// <remarks></remarks>
    public class Session
    {

        #region Field

        /// <summary>
        /// セッションＩＤ
        /// </summary>
        /// <remarks></remarks>
        private String m_ID;

        #endregion

        #region Constructor

        /// <summary>
        /// セッションIDの初期化
        /// </summary>
        /// <remarks></remarks>
        public Session()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// セッションIDの複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public Session Clone()
        {
            // The new Session shares the immutable ID string, so the two objects stay independent.
            var cloneObject = new Session();

            //フィールド複製
            cloneObject.ID = m_ID;

            return cloneObject;
        }


        /// <summary>
        /// 指定したオブジェクトがこのインスタンスのフィールドと等しいかを判定する。
        /// </summary>
        /// <param name="obj">判定対象のオブジェクト</param>
        /// <returns>
        /// 等しい場合は true、それ以外は false
        /// </returns>
        /// <remarks></remarks>
        public bool Equals(Session obj)
        {
            // A null argument is unequal; two Sessions with null IDs compare equal below.
            if (obj == null)
            {
                return false;
            }

            //フィールド判定
            if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            else if (this.m_ID != null && obj.ID != null)
            {
                // Ordinal comparison of the session ID strings.
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }

            // Reached when both IDs are null or identical.
            return true;
        }

        #endregion

        #region Property

        /// <summary>
        /// セッションＩＤ
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                // Stored as given, with no format check.
                this.m_ID = value;
            }
        }

        #endregion
    }

    #endregion

    #region User

    /// <summary>
    /// ユーザーID
    /// </summary>
    /// <remarks></remarks>
    public class User
    {

        #region Field

        /// <summary>
        /// ユーザID
        /// </summary>
        /// <remarks></remarks>
        private String m_ID;

        /// <summary>
        /// ユーザ名
        /// </summary>
        /// <remarks></remarks>
        private String m_Name;

        #endregion

        #region Constructor

        /// <summary>
        /// ユーザIDの初期化
        /// </summary>
        /// <remarks></remarks>
        public User()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// ユーザIDの複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public User Clone()
        {
            // A new User receives the same ID and Name strings.
            var cloneObject = new User();

            //フィールドの複製
            cloneObject.ID = m_ID;
            cloneObject.Name = m_Name;

            return cloneObject;
        }

        /// <summary>
        /// 指定したオブジェクトがこのインスタンスのフィールドと等しいかを判定する。
        /// </summary>
        /// <param name="obj">判定対象のオブジェクト</param>
        /// <returns>
        /// 等しい場合は true、それ以外は false
        /// </returns>
        /// <remarks></remarks>
        public bool Equals(User obj)
        {
            // A null argument is unequal before any field is looked at.
            if (obj == null)
            {
                return false;
            }

            //フィールド判定
            if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            else if (this.m_ID != null && obj.ID != null)
            {
                if (!obj.ID.Equals(this.m_ID))
                {
                    // Returning on an ID mismatch means Name is compared only when the IDs agree
                    // or are both null.
                    return false;
                }
            }

            if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
            {
                // Example: both IDs are "u1", but Name is null here and "n" on the other side.
                // Exactly one Name is null, so false is returned.
                return false;
            }
            else if (this.m_Name != null && obj.Name != null)
            {
                if (!obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }

            // Reached when ID and Name each match, with null matching null.
            return true;
        }

        #endregion

        #region Property

        /// <summary>
        /// ユーザID
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// ユーザ名
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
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

        #endregion
    }

    #endregion

    #region PrintObjectSetting

    /// <summary>
    /// 印刷対象オブジェクトの指定
    /// </summary>
    /// <remarks></remarks>
    public class PrintObjectSetting
    {

        #region Field

        /// <summary>
        /// 印刷対象オブジェクトの指定タイプ
        /// </summary>
        /// <remarks></remarks>
        private String m_PrintObjectType;

        /// <summary>
        /// 印刷対象オブジェクトリスト
        /// </summary>
        /// <remarks></remarks>
        private PrintObjectList m_PrintObjectList;

        #endregion

        #region Constructor

        /// <summary>
        /// オブジェクトリストの初期化
        /// </summary>
        /// <remarks></remarks>
        public PrintObjectSetting()
        {
            // m_PrintObjectType is not set here but defaults to null as a string field, so a new
            // PrintObjectSetting has both members absent.
            m_PrintObjectList = null;
        }

        #endregion

        #region Method

        /// <summary>
        /// オブジェクトリストの複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public PrintObjectSetting Clone()
        {
            var cloneObject = new PrintObjectSetting();

            //フィールドの複製
            cloneObject.PrintObjectType = m_PrintObjectType;
            // The list is cloned only when present; otherwise the copy keeps the null set by its
            // constructor.
            if (m_PrintObjectList != null)
            {
                // The copy's list is whatever PrintObjectList.Clone returns, not this instance's
                // list reference.
                cloneObject.PrintObjectList = m_PrintObjectList.Clone();
            }

            // Example: a type of "list" with a null list clones to a new PrintObjectSetting with
            // type "list" and a null list.
            return cloneObject;
        }

        /// <summary>
        /// 指定したオブジェクトがこのインスタンスのフィールドと同じであるかを判定する。
        /// </summary>
        /// <param name="obj">判定対象のオブジェクト</param>
        /// <returns>
        /// 等しい場合は true、それ以外は false
        /// </returns>
        /// <remarks></remarks>
        public bool Equals(PrintObjectSetting obj)
        {
            // A null argument is unequal.
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_PrintObjectType == null && obj.PrintObjectType != null || this.m_PrintObjectType != null && obj.PrintObjectType == null)
            {
                return false;
            }
            else if (this.m_PrintObjectType != null && obj.PrintObjectType != null)
            {
                // Ordinal comparison of the type strings, so case differences make the settings
                // unequal.
                if (!obj.PrintObjectType.Equals(this.m_PrintObjectType))
                {
                    return false;
                }
            }

            if (this.m_PrintObjectList == null && obj.PrintObjectList != null || this.m_PrintObjectList != null && obj.PrintObjectList == null)
            {
                return false;
            }
            else if (this.m_PrintObjectList != null && obj.PrintObjectList != null)
            {
                // Lists are compared with the PrintObjectList type's own Equals, called on the
                // argument's list.
                if (!obj.PrintObjectList.Equals(this.m_PrintObjectList))
                {
                    return false;
                }
            }

            // Reached when both the type string and the list match, with null matching null.
            return true;
        }

        #endregion

        #region Property

        /// <summary>
        /// 印刷対象オブジェクトの指定タイプ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string PrintObjectType
        {
            set
            {
                this.m_PrintObjectType = value;
            }
            get
            {
                return this.m_PrintObjectType;
            }
        }

        /// <summary>
        /// 印刷対象オブジェクトリスト
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public PrintObjectList PrintObjectList
        {
            get
            {
                return this.m_PrintObjectList;
            }
            set
            {
                // Stores the caller's list reference without copying it.
                this.m_PrintObjectList = value;
            }
        }

        #endregion
    }

    #endregion
}
