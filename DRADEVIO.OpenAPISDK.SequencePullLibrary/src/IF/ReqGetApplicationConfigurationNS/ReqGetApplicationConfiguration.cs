/*
 * Models the request for getting an application configuration as a small tree of plain objects.
 * The root holds four optional parts: application registration, device information, session and
 * user, and each part wraps one or two strings. Serialization and deserialization are handed to
 * DataModelsBase, and the root only narrows the deserialized result to its own type. Clone and
 * Equals are written separately in each class and recurse: the root visits each non-null part and
 * calls that part's own Clone or Equals, and the parts work on their strings. Any part may be left
 * null, and both methods accept that as a legal state.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS
{
    /// <summary>
    /// Request:アプリケーション設定の取得
    /// </summary>
    /// <remarks></remarks>
    public class ReqGetApplicationConfiguration : DataModelsBase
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

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ。このクラスのインスタンスを初期化する。クラスのフィールドのオブジェクトを初期化する
        /// </summary>
        /// <remarks></remarks>
        public ReqGetApplicationConfiguration()
        {
            // Each part starts as null, which means absent. Clone leaves a part null when it is
            // null in the source, and Equals counts two null parts as a match, so null is a valid
            // value here rather than an error state.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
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
            // Delegates entirely to the DataModelsBase implementation; this class adds no handling
            // of its own for null parts or formatting.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 引数のオブジェクトを逆シリアライズする
        /// </summary>
        /// <param name="s">逆シリアライズするオブジェクト</param>
        /// <returns>引数のオブジェクトを逆シリアライズした結果</returns>
        /// <remarks></remarks>
        public ReqGetApplicationConfiguration XmlDeserialize(System.String s)
        {
            // The reference cast passes a null result through as null, but throws
            // InvalidCastException if the base returns an object of any other type.
            return (ReqGetApplicationConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスの複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        /// <remarks></remarks>
        public ReqGetApplicationConfiguration Clone()
        {
            // The new instance has every part null already, so each branch below only has to fill
            // in the parts that exist in the source.
            var cloneObject = new ReqGetApplicationConfiguration();

            //フィールドの複製
            if (this.m_ApplicationRegistration != null)
            {
                // Each part is copied through its own Clone, so the clone and the source never
                // share a part object; replacing or editing the clone's parts later leaves the
                // source as it was.
                cloneObject.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (this.m_DeviceInformation != null)
            {
                cloneObject.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (this.m_Session != null)
            {
                cloneObject.Session = m_Session.Clone();
            }

            if (this.m_User != null)
            {
                cloneObject.User = m_User.Clone();
            }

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
        public bool Equals(ReqGetApplicationConfiguration obj)
        {
            // A null argument is never equal, so callers get false rather than an exception.
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                // Reached when exactly one side has an ApplicationRegistration. Because && binds
                // tighter than ||, the test above is true only for null against non-null; two
                // nulls fall through and count as equal.
                return false;
            }
            else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                // Both present: the comparison is handed to the part's own Equals, called on the
                // argument's part with this instance's part as its argument.
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
            }

            // The same three-way rule repeats for every part: both null is equal, one null is
            // unequal, and both present defers to the part's Equals. The first mismatch returns at
            // once, so later parts are not examined.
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
                if (!obj.User.Equals(this.m_User))
                {
                    return false;
                }
            }

            // Reached only when all four parts passed the rule. Example: two requests with only
            // Session set, both with ID "s1", are equal; if one of them also has an empty User
            // object and the other has no User, they are unequal.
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
                // Stores the caller's object itself with no copy or check, so later changes the
                // caller makes to it show up in this request; use Clone for an independent copy.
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

        #endregion
    }


    #region ApplicationRegistration

    /// <summary>
    /// アプリケーション登録情報
    /// </summary>
    /// <remarks></remarks>
    public class ApplicationRegistration
    {

        #region Field

        /// <summary>
        /// ノード
        /// </summary>
        /// <remarks></remarks>
        private String m_Node;

        #endregion

        #region Constructor

        /// <summary>
        /// アプリケーション登録情報の初期化
        /// </summary>
        /// <remarks></remarks>
        public ApplicationRegistration()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// アプリケーション登録情報の複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public ApplicationRegistration Clone()
        {
            // Only a new wrapper is made; the Node string is shared, which cannot leak changes
            // because .NET strings are immutable.
            var cloneObject = new ApplicationRegistration();

            //フィールドの複製
            cloneObject.Node = m_Node;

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
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_Node == null && obj.Node != null || this.m_Node != null && obj.Node == null)
            {
                return false;
            }
            else if (this.m_Node != null && obj.Node != null)
            {
                // String.Equals is ordinal and case-sensitive, so "Node1" and "node1" do not
                // match; two null Nodes are treated as equal by the check above.
                if (!obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Property

        /// <summary>
        /// ノード
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Node
        {
            get
            {
                return this.m_Node;
            }
            set
            {
                this.m_Node = value;
            }
        }

        #endregion
    }

    #endregion

    #region DeviceInformation

    /// <summary>
    /// 機械情報
    /// </summary>
    /// <remarks></remarks>
    public class DeviceInformation
    {

        #region Field

        /// <summary>
        /// 機械ID
        /// </summary>
        /// <remarks></remarks>
        private String m_DeviceID;

        #endregion

        #region Constructor

        /// <summary>
        /// 機械情報の初期化
        /// </summary>
        /// <remarks></remarks>
        public DeviceInformation()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// 機械情報の複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public DeviceInformation Clone()
        {
            // A fresh wrapper carrying the same DeviceID string, null included.
            var cloneObject = new DeviceInformation();

            //フィールドの複製
            cloneObject.DeviceID = m_DeviceID;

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
        public bool Equals(DeviceInformation obj)
        {
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_DeviceID == null && obj.DeviceID != null || this.m_DeviceID != null && obj.DeviceID == null)
            {
                return false;
            }
            else if (this.m_DeviceID != null && obj.DeviceID != null)
            {
                // DeviceID is matched exactly as text with no trimming, so "A1 " and "A1" count as
                // different devices.
                if (!obj.DeviceID.Equals(this.m_DeviceID))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Property

        /// <summary>
        /// 機械ID
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string DeviceID
        {
            get
            {
                return this.m_DeviceID;
            }
            set
            {
                this.m_DeviceID = value;
            }
        }

        #endregion
    }

    #endregion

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
            // The clone carries the same ID string; a null ID stays null.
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
            if (obj == null)
            {
                return false;
            }

            //フィールド判定
            if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
            {
                // An empty ID against a null ID also lands here, because only null counts as
                // missing and "" is a present value.
                return false;
            }
            else if (this.m_ID != null && obj.ID != null)
            {
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }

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
            // Both ID and Name are carried over, so the clone compares equal to the source under
            // Equals below.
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
                    return false;
                }
            }

            // Name is checked after ID under the same null rule, so two users with the same ID but
            // different Names are unequal; User compares on both fields, unlike the one-field
            // parts.
            if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
            {
                return false;
            }
            else if (this.m_Name != null && obj.Name != null)
            {
                if (!obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }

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
}
