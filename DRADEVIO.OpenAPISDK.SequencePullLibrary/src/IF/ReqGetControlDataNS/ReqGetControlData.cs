/*
 * Models the request for getting control data. The root carries application registration, device
 * information, a session, a user and an obtain condition, and the obtain condition in turn holds a
 * screen, a control and three string settings. Serialization and deserialization are handed to
 * DataModelsBase, and the root only casts the deserialized result back to its own type. Clone and
 * Equals recurse two levels: the root calls into each non-null part, and ObtainCondition calls
 * into its Screen and Control before handling its own strings. The session part uses the Session
 * type from the Common.SessionNS namespace, and its copy and comparison follow that type's own
 * Clone and Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS
{
    /// <summary>
    /// Request:コントロールデータ取得
    /// </summary>
    /// <remarks></remarks>
    public class ReqGetControlData : DataModelsBase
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
        private DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session m_Session;

        /// <summary>
        /// ログイン認証時に認証を受けたユーザIDを設定します。
        /// </summary>
        /// <remarks></remarks>
        private User m_User;

        /// <summary>
        /// 取得条件を指定します。
        /// </summary>
        /// <remarks></remarks>
        private ObtainCondition m_ObtainCondition;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ。このクラスのインスタンスを初期化する。クラスのフィールドのオブジェクトを初期化する
        /// </summary>
        /// <remarks></remarks>
        public ReqGetControlData()
        {
            // All five parts start null, meaning absent. Clone leaves a part null when the
            // source's part is null, and Equals treats two nulls as a match.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_ObtainCondition = null;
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
            // Delegates entirely to the DataModelsBase implementation; nothing is added for this
            // request type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 引数のオブジェクトを逆シリアライズする
        /// </summary>
        /// <param name="s">逆シリアライズするオブジェクト</param>
        /// <returns>引数のオブジェクトを逆シリアライズした結果</returns>
        /// <remarks></remarks>
        public ReqGetControlData XmlDeserialize(System.String s)
        {
            // A null result passes through the cast as null; a result of any other type makes the
            // cast throw InvalidCastException.
            return (ReqGetControlData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスの複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        /// <remarks></remarks>
        public ReqGetControlData Clone()
        {
            // Starts from an instance whose parts are all null, so only the parts present in the
            // source need filling.
            var cloneObject = new ReqGetControlData();

            //フィールドの複製
            if (this.m_ApplicationRegistration != null)
            {
                // Copied through the part's own Clone, so the clone gets its own
                // ApplicationRegistration object instead of sharing the source's.
                cloneObject.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            if (this.m_DeviceInformation != null)
            {
                cloneObject.DeviceInformation = m_DeviceInformation.Clone();
            }

            if (this.m_Session != null)
            {
                // Copied through the Common.SessionNS Session type's own Clone; what that copies
                // is decided by that type.
                cloneObject.Session = m_Session.Clone();
            }

            if (this.m_User != null)
            {
                cloneObject.User = m_User.Clone();
            }

            if (this.m_ObtainCondition != null)
            {
                // ObtainCondition.Clone copies its Screen and Control objects as well, so the
                // cloned request shares no ObtainCondition, Screen or Control object with the
                // source.
                cloneObject.ObtainCondition = m_ObtainCondition.Clone();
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
        public bool Equals(ReqGetControlData obj)
        {
            // A null argument is never equal, so callers get false rather than an exception.
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                // Reached when exactly one side has an ApplicationRegistration. Since && binds
                // tighter than ||, the test above is true only for null against non-null, and two
                // nulls fall through as equal.
                return false;
            }
            else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
            }

            // Every remaining part follows the same rule: both null matches, one null fails, and
            // both present defers to the part's Equals. The first failing part returns at once.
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
                // Session comparison is left to the Common.SessionNS Session type's Equals, called
                // on the argument's session with this instance's session as its argument.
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

            if (this.m_ObtainCondition == null && obj.ObtainCondition != null || this.m_ObtainCondition != null && obj.ObtainCondition == null)
            {
                return false;
            }
            else if (this.m_ObtainCondition != null && obj.ObtainCondition != null)
            {
                // ObtainCondition.Equals goes one level deeper and walks Screen, Control, Keyword,
                // Start and Length in that order.
                if (!obj.ObtainCondition.Equals(this.m_ObtainCondition))
                {
                    return false;
                }
            }

            // Example: two requests that differ only in ObtainCondition.Start, "0" against "10",
            // fail at the ObtainCondition step and return false there; all earlier parts had to
            // match to get that far.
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
                // Stores the caller's object with no copy or check, so later edits to it by the
                // caller show up in this request.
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
        public DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session Session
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
        /// 取得条件
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public ObtainCondition ObtainCondition
        {
            get
            {
                return this.m_ObtainCondition;
            }
            set
            {
                // The condition is stored without copying, so changing its Start or Length
                // afterwards also changes what this request holds.
                this.m_ObtainCondition = value;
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
            // A new wrapper around the same Node string; strings are immutable, so sharing it is
            // harmless.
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
                // Ordinal, case-sensitive string comparison; two null Nodes were already accepted
                // as equal by the null test above.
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
            // The clone carries the same DeviceID string, null included.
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
                // DeviceID must match character for character; no trimming or case folding is
                // done.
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

    #region Control

    /// <summary>
    /// コントロールID
    /// </summary>
    /// <remarks></remarks>
    public class Control
    {

        #region Field

        /// <summary>
        /// コントロールＩＤ
        /// </summary>
        /// <remarks></remarks>
        private String m_ID;

        #endregion

        #region Constructor

        /// <summary>
        /// コントロールIDの初期化
        /// </summary>
        /// <remarks></remarks>
        public Control()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// コントロールIDの複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public Control Clone()
        {
            // A new Control with the same ID; this is what lets ObtainCondition.Clone avoid
            // sharing its Control with the source.
            var cloneObject = new Control();

            //フィールドの複製
            cloneObject.ID = m_ID;

            return cloneObject;
        }
        /// <summary>
        /// 指定したオブジェクトがこのインスタンスのフィールドと等しいかを判定する。
        /// </summary>
        /// <param name="obj">判定対象のオブジェクト</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool Equals(Control obj)
        {
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            else if (this.m_ID != null && obj.ID != null)
            {
                // Both IDs are present here; they must match exactly, and an empty ID does not
                // match a null one, because that case returned above.
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }

            // A Control is equal exactly when its single ID matches under the null rule.
            return true;
        }
        #endregion

        #region Property

        /// <summary>
        /// コントロールＩＤ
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

    #region ObtainCondition

    /// <summary>
    /// 取得条件
    /// </summary>
    /// <remarks></remarks>
    public class ObtainCondition
    {

        #region Field

        /// <summary>
        /// 画面情報
        /// </summary>
        /// <remarks></remarks>
        private Screen m_Screen;

        /// <summary>
        /// コントロール情報
        /// </summary>
        /// <remarks></remarks>
        private Control m_Control;

        /// <summary>
        /// 検索属性情報
        /// </summary>
        /// <remarks></remarks>
        private String m_Keyword;

        /// <summary>
        /// 取得開始位置
        /// </summary>
        /// <remarks></remarks>
        private String m_Start;

        /// <summary>
        /// 取得件数
        /// </summary>
        /// <remarks></remarks>
        private String m_Length;

        #endregion

        #region Constructor

        /// <summary>
        /// クラスのフィールドのオブジェクトの初期化
        /// </summary>
        /// <remarks></remarks>
        public ObtainCondition()
        {
            // Only Screen and Control are reset here. Keyword, Start and Length keep their default
            // of null, and null means unset for all five fields in Clone and Equals.
            m_Screen = null;
            m_Control = null;
        }

        #endregion

        #region Method

        /// <summary>
        /// このインスタンスの複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        /// <remarks></remarks>
        public ObtainCondition Clone()
        {
            // Starts with all five fields null, so unset fields in the source stay unset in the
            // copy.
            var cloneObject = new ObtainCondition();

            //フィールドの複製
            if (this.m_Screen != null)
            {
                // Screen is copied through its own Clone, so the copy does not share the source's
                // Screen object.
                cloneObject.Screen = m_Screen.Clone();
            }

            if (this.m_Control != null)
            {
                // Control is copied the same way as Screen, giving the copy its own Control
                // object.
                cloneObject.Control = m_Control.Clone();
            }

            // The three strings are assigned directly. Sharing them is harmless because strings
            // are immutable, and a null string stays null.
            cloneObject.Keyword = this.m_Keyword;
            cloneObject.Start = this.m_Start;
            cloneObject.Length = this.m_Length;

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
        public bool Equals(ObtainCondition obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_Screen == null && obj.Screen != null || this.m_Screen != null && obj.Screen == null)
            {
                return false;
            }
            else if (this.m_Screen != null && obj.Screen != null)
            {
                // Screen and Control are compared through their own Equals, each of which matches
                // a single ID string exactly.
                if (!obj.Screen.Equals(this.m_Screen))
                {
                    return false;
                }
            }

            if (this.m_Control == null && obj.Control != null || this.m_Control != null && obj.Control == null)
            {
                return false;
            }
            else if (this.m_Control != null && obj.Control != null)
            {
                if (!obj.Control.Equals(this.m_Control))
                {
                    return false;
                }
            }

            // Keyword follows the same null rule as the object parts, so a null Keyword and an
            // empty one are unequal.
            if (this.m_Keyword == null && obj.Keyword != null || this.m_Keyword != null && obj.Keyword == null)
            {
                return false;
            }
            else if (this.m_Keyword != null && obj.Keyword != null)
            {
                if (!obj.Keyword.Equals(this.m_Keyword))
                {
                    return false;
                }
            }

            // Start and Length are held and compared as text, not as numbers: "5" and "05" are
            // unequal, as are "10" and "10 ".
            if (this.m_Start == null && obj.Start != null || this.m_Start != null && obj.Start == null)
            {
                return false;
            }
            else if (this.m_Start != null && obj.Start != null)
            {
                if (!obj.Start.Equals(this.m_Start))
                {
                    return false;
                }
            }

            // Length is the last field checked; failing here means every earlier field already
            // matched.
            if (this.m_Length == null && obj.Length != null || this.m_Length != null && obj.Length == null)
            {
                return false;
            }
            else if (this.m_Length != null && obj.Length != null)
            {
                if (!obj.Length.Equals(this.m_Length))
                {
                    return false;
                }
            }

            // Reached only after all five fields match. Example: Screen ID "S1", Control null,
            // Keyword null, Start "0" and Length "20" on both sides gives true.
            return true;
        }
        #endregion

        #region Property

        /// <summary>
        /// 画面情報
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public Screen Screen
        {
            get
            {
                return this.m_Screen;
            }
            set
            {
                this.m_Screen = value;
            }
        }

        /// <summary>
        /// コントロール情報
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public Control Control
        {
            get
            {
                return this.m_Control;
            }
            set
            {
                this.m_Control = value;
            }
        }

        /// <summary>
        /// 検索属性情報
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Keyword
        {
            get
            {
                return this.m_Keyword;
            }
            set
            {
                this.m_Keyword = value;
            }
        }

        /// <summary>
        /// 取得開始位置
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Start
        {
            get
            {
                return this.m_Start;
            }
            set
            {
                // Any string is accepted, including text that is not a number; no parsing or range
                // check happens in this class.
                this.m_Start = value;
            }
        }

        /// <summary>
        /// 取得件数
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Length
        {
            get
            {
                return this.m_Length;
            }
            set
            {
                this.m_Length = value;
            }
        }
        #endregion
    }
    #endregion

    #region Screen
    /// <summary>
    /// 画面ID
    /// </summary>
    /// <remarks></remarks>
    public class Screen
    {

        #region Field

        /// <summary>
        /// 画面ＩＤ
        /// </summary>
        /// <remarks></remarks>
        private String m_ID;

        #endregion

        #region Constructor

        /// <summary>
        /// 画面IDの初期化
        /// </summary>
        /// <remarks></remarks>
        public Screen()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// 画面IDの複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public Screen Clone()
        {
            // A new Screen with the same ID, so ObtainCondition.Clone does not share its Screen
            // with the source.
            var cloneObject = new Screen();

            //フィールドの複製
            cloneObject.ID = m_ID;

            return cloneObject;
        }

        /// <summary>
        /// 指定したオブジェクトがこのインスタンスのフィールドと等しいかを判定する。
        /// </summary>
        /// <param name="obj">判定対象のオブジェクト</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool Equals(Screen obj)
        {
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            else if (this.m_ID != null && obj.ID != null)
            {
                // Both IDs are present; they must match exactly, with no case folding or trimming.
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
        /// 画面ＩＤ
        /// </summary>
        /// <returns>string</returns>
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
            // Both ID and Name are carried over, so the clone compares equal to the source.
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

            // Name is checked after ID under the same null rule, so the same ID with different
            // Names is unequal.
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

            // True only when both ID and Name matched; for example, ID "u1" with Name null on both
            // sides is equal.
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
