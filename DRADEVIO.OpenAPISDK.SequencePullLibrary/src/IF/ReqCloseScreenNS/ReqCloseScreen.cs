/*
 * Builds the request for closing a screen as a DataModelsBase subclass with six parts: a Session
 * from the common session namespace, an application registration, device information, a user, a
 * screen and a print setting. It also defines small holder classes that each wrap one or two
 * strings. Callers fill the properties, then call XmlSerialize, or rebuild a request from text
 * with XmlDeserialize; both forward to the base class, and XmlDeserialize only narrows the return
 * type. Clone builds a new request by calling Clone on each present part. The typed Equals walks
 * the same parts in the same order, treats two nulls as equal and returns at the first difference.
 */
using System;

using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS
{
    /// <summary>要求_Closeスクリーン</summary>
    public class ReqCloseScreen : CommonLibrary.IF.DataModelsBase
    {
        #region instance member variable


        /// <summary>Session</summary>
        private Common.SessionNS.Session m_Session;

        /// <summary>ApplicationRegistration</summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>DeviceInformation</summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>User</summary>
        private User m_User;

        /// <summary>Screen</summary>
        private Screen m_Screen;

        /// <summary>PrintSetting</summary>
        private PrintSetting m_PrintSetting;


        #endregion instance member variable


        #region static member variable

        // none

        #endregion static member variable


        #region Constructor

        /// <summary>デフォルトコンストラクタ。</summary>
        public ReqCloseScreen()
        {
            // Object初期化
            m_Session = null;
            // Together with the line above, this leaves all six parts absent. Null is already the
            // default for reference fields, and Clone and Equals treat null as meaning the part is
            // not present, so two newly constructed requests compare equal.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_Screen = null;
            m_PrintSetting = null;
        }

        #endregion Constructor


        #region Method


        #region Serialize
        /// <summary>XmlSerialize</summary>
        /// <returns>Sting</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base method rather than overriding it. A caller
            // holding the object as DataModelsBase calls the base version directly, which gives
            // the same result because this body only forwards to it.
            return base.XmlSerialize();
        }
        #endregion Serialize


        #region Deserialize
        /// <summary>XmlDeserialize</summary>
        /// <param name="s">string</param>
        /// <returns>ReqCloseScreen</returns>
        public new ReqCloseScreen XmlDeserialize(string s)
        {
            // The explicit cast hands callers a typed result. A null result passes through, and an
            // object of another type makes the cast throw InvalidCastException. The parsed object
            // is returned, not copied into this instance's fields, so callers must use the return
            // value.
            return (ReqCloseScreen)base.XmlDeserialize(s);
        }
        #endregion Deserialize


        #region Clone

        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public ReqCloseScreen Clone()
        {
            //class
            ReqCloseScreen ret = new ReqCloseScreen();

            //Session
            if (this.m_Session != null)
            {
                // Each present part is copied through its own Clone, so ret does not hold this
                // instance's part references. A null part is skipped and stays null in ret, as the
                // constructor left it. Example: with only Session and User set, ret gets copies of
                // those two and the other four properties remain null.
                ret.Session = this.m_Session.Clone();
            }
            //ApplicationRegistration
            if (this.m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            //DeviceInformation
            if (this.m_DeviceInformation != null)
            {
                // Parts are cloned in field order, but the order has no effect on the result
                // because each branch writes a different property.
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            //User
            if (this.m_User != null)
            {
                // User.Clone, defined below, builds a new User with the same ID and Name, so
                // setting ret.User.Name later leaves this instance's User unchanged.
                ret.User = this.m_User.Clone();
            }
            //Screen
            if (this.m_Screen != null)
            {
                // Screen.Clone, defined below, creates a new Screen that shares the Type string.
                // Strings are immutable, so the sharing cannot carry a change from one copy to the
                // other.
                ret.Screen = this.m_Screen.Clone();
            }
            //PrintSetting
            if (this.m_PrintSetting != null)
            {
                ret.PrintSetting = this.m_PrintSetting.Clone();
            }

            // ret is returned even when every part was null, giving a request that Equals reports
            // as equal to a new ReqCloseScreen().
            return ret;
        }
        #endregion Clone


        #region Compare

        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のReqCloseScreenオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(ReqCloseScreen obj)
        {
            // パラメータNULLチェック
            if (obj == null)
            {
                // A null argument is never equal, so request.Equals(null) is false even when every
                // part of request is null.
                return false;
            }

            //Session
            if (this.m_Session == null && obj.Session != null ||
                this.m_Session != null && obj.Session == null)
            {
                // && binds tighter than ||, so this reads as (this absent and other present) or
                // (this present and other absent). A part present on only one side decides
                // inequality without calling any Equals.
                return false;
            }
            // When both Sessions are null, neither branch fires and the walk continues, so two
            // absent parts count as equal.
            if (this.m_Session != null && obj.Session != null)
            {
                // The call is made on the argument's part with this instance's part as the
                // parameter, so the result follows the Session type's own Equals rules.
                if (!obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
            }
            //ApplicationRegistration
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                return false;
            }
            if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
            }
            //DeviceInformation
            if (this.m_DeviceInformation == null && obj.DeviceInformation != null ||
                this.m_DeviceInformation != null && obj.DeviceInformation == null)
            {
                return false;
            }
            if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
            {
                if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }
            }
            //User
            if (this.m_User == null && obj.User != null ||
                this.m_User != null && obj.User == null)
            {
                return false;
            }
            if (this.m_User != null && obj.User != null)
            {
                // User.Equals(User), defined below, checks ID and then Name; a difference in
                // either makes the whole request unequal.
                if (!obj.User.Equals(this.m_User))
                {
                    return false;
                }
            }
            //Screen
            if (this.m_Screen == null && obj.Screen != null ||
                this.m_Screen != null && obj.Screen == null)
            {
                return false;
            }
            if (this.m_Screen != null && obj.Screen != null)
            {
                // Screen.Equals(Screen), defined below, compares Type ordinally, so a Type of
                // "Print" against "print" returns false here.
                if (!obj.Screen.Equals(this.m_Screen))
                {
                    return false;
                }
            }
            //PrintSetting
            if (this.m_PrintSetting == null && obj.PrintSetting != null ||
                this.m_PrintSetting != null && obj.PrintSetting == null)
            {
                // Parts are checked in the same order as in Clone, and the method returns at the
                // first mismatch, so later parts are not examined once an earlier one differs.
                return false;
            }
            if (this.m_PrintSetting != null && obj.PrintSetting != null)
            {
                if (!obj.PrintSetting.Equals(this.m_PrintSetting))
                {
                    return false;
                }
            }


            // Reached only when all six parts matched pairwise, for instance two requests that
            // both hold equal Users and nothing else. The parameter type is ReqCloseScreen, so
            // this overload is chosen only when the argument's static type is ReqCloseScreen; a
            // call made through object goes to the inherited Equals(object) instead.
            return true;
        }
        #endregion Compare


        #endregion Method


        #region properties


        #region Session
        /// <summary>Session</summary>
        public Common.SessionNS.Session Session
        {
            get { return this.m_Session; }
            set
            {
                // Setters store the reference as given, with no copy and no validation, so a part
                // assigned here stays shared with the caller. Clone is the way to get a separate
                // copy.
                this.m_Session = value;
            }
        }
        #endregion Session

        #region ApplicationRegistration
        /// <summary>ApplicationRegistration</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }
        #endregion ApplicationRegistration

        #region DeviceInformation
        /// <summary>DeviceInformation</summary>
        public DeviceInformation DeviceInformation
        {
            get { return this.m_DeviceInformation; }
            set
            {
                this.m_DeviceInformation = value;
            }
        }
        #endregion DeviceInformation

        #region User
        /// <summary>User</summary>
        public User User
        {
            get { return this.m_User; }
            set
            {
                this.m_User = value;
            }
        }
        #endregion User

        #region Screen
        /// <summary>Screen</summary>
        public Screen Screen
        {
            get { return this.m_Screen; }
            set
            {
                this.m_Screen = value;
            }
        }
        #endregion Screen

        #region PrintSetting
        /// <summary>PrintSetting</summary>
        public PrintSetting PrintSetting
        {
            get { return this.m_PrintSetting; }
            set
            {
                this.m_PrintSetting = value;
            }
        }
        #endregion PrintSetting


        #endregion properties
    }

    #region クラス
    /// <summary>Punch</summary>
    public class Punch
    {
        #region インスタンス変数

        /// <summary>値（文字列型）</summary>
        private string m_Value;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public Punch()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public Punch Clone()
        {
            //class
            Punch ret = new Punch();

            // Copies the string reference. Strings are immutable, so assigning a new Value to
            // either object later does not change the other.
            ret.Value = this.m_Value;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のPunchオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(Punch obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                // Same null rule as the request classes: a null argument is unequal, two null
                // Values are equal, and a null on one side only is unequal.
                return false;
            }

            //Value
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                // string.Equals(string) compares ordinally, so values that look alike as numbers
                // or differ only in case, such as "1" and "01" or "A" and "a", are unequal.
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }


            // Reached only when both Values are null or hold the same characters.
            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Value
        /// <summary>Value</summary>
        public string Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion Value


        #endregion プロパティ

    }
    /// <summary>Screen</summary>
    public class Screen
    {
        #region インスタンス変数

        /// <summary>画面の種別</summary>
        private string m_Type;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public Screen()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public Screen Clone()
        {
            //class
            Screen ret = new Screen();

            // Only Type is copied, so a Screen with a null Type clones to another Screen whose
            // Type is also null.
            ret.Type = this.m_Type;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のScreenオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(Screen obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                // Returns false for a null argument even if this Screen's Type is null; two
                // Screens with null Types, by contrast, compare equal below.
                return false;
            }

            //Type
            if (this.m_Type == null && obj.Type != null ||
                this.m_Type != null && obj.Type == null)
            {
                return false;
            }
            if (this.m_Type != null && obj.Type != null)
            {
                // Ordinal, case-sensitive comparison of the Type strings.
                if (!obj.Type.Equals(this.m_Type))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Type
        /// <summary>Type</summary>
        public string Type
        {
            get { return this.m_Type; }
            set
            {
                this.m_Type = value;
            }
        }
        #endregion Type


        #endregion プロパティ

    }
    /// <summary>Staple</summary>
    public class Staple
    {
        #region インスタンス変数

        /// <summary>値（文字列型）</summary>
        private string m_Value;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public Staple()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public Staple Clone()
        {
            //class
            Staple ret = new Staple();

            // Works like Punch.Clone: a new object that shares the immutable Value string.
            ret.Value = this.m_Value;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のStapleオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(Staple obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //Value
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                // Compared ordinally. An empty Value and a null Value are treated as different,
                // because only the null case is caught by the check above.
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Value
        /// <summary>Value</summary>
        public string Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion Value


        #endregion プロパティ

    }
    /// <summary>StartChapterNo</summary>
    public class StartChapterNo
    {
        #region インスタンス変数

        /// <summary>値（文字列型）</summary>
        private string m_Value;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public StartChapterNo()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public StartChapterNo Clone()
        {
            //class
            StartChapterNo ret = new StartChapterNo();

            // Value is held as text, so the copy does not parse or validate it; a non-numeric
            // string is copied as it is.
            ret.Value = this.m_Value;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のStartChapterNoオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(StartChapterNo obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //Value
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                // Text comparison, not numeric: "3" and "03" make this return false.
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Value
        /// <summary>Value</summary>
        public string Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion Value


        #endregion プロパティ

    }
    /// <summary>StartPageNo</summary>
    public class StartPageNo
    {
        #region インスタンス変数

        /// <summary>値（文字列型）</summary>
        private string m_Value;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public StartPageNo()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public StartPageNo Clone()
        {
            //class
            StartPageNo ret = new StartPageNo();

            // As with StartChapterNo, Value is copied as text without parsing.
            ret.Value = this.m_Value;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のStartPageNoオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(StartPageNo obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //Value
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                // Ordinal text comparison, so leading zeros or spaces make otherwise equal page
                // numbers differ.
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Value
        /// <summary>Value</summary>
        public string Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion Value


        #endregion プロパティ

    }
    /// <summary>TimeKind</summary>
    public class TimeKind
    {
        #region インスタンス変数

        /// <summary>値（文字列型）</summary>
        private string m_Value;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public TimeKind()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public TimeKind Clone()
        {
            //class
            TimeKind ret = new TimeKind();

            // The new TimeKind gets the same Value reference, and a null Value stays null.
            ret.Value = this.m_Value;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のTimeKindオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(TimeKind obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //Value
            if (this.m_Value == null && obj.Value != null ||
                this.m_Value != null && obj.Value == null)
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null)
            {
                // Ordinal comparison of the Value strings.
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Value
        /// <summary>Value</summary>
        public string Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion Value


        #endregion プロパティ

    }
    /// <summary>User</summary>
    public class User
    {
        #region インスタンス変数

        /// <summary>ユーザーID</summary>
        private string m_ID;

        /// <summary>ユーザー名</summary>
        private string m_Name;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public User()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public User Clone()
        {
            //class
            User ret = new User();

            // ID and Name are copied independently; either may be null in the source and will then
            // be null in the copy.
            ret.ID = this.m_ID;
            ret.Name = this.m_Name;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のUserオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(User obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                // A null argument is unequal before any field is looked at.
                return false;
            }

            //ID
            if (this.m_ID == null && obj.ID != null ||
                this.m_ID != null && obj.ID == null)
            {
                return false;
            }
            if (this.m_ID != null && obj.ID != null)
            {
                // ID is compared first and a mismatch returns at once, so Name is checked only
                // when the IDs agree or are both null.
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            //Name
            if (this.m_Name == null && obj.Name != null ||
                this.m_Name != null && obj.Name == null)
            {
                // Example: both IDs are "u1", but this Name is null and the other is "n". The
                // pairing check is true, so the method returns false here.
                return false;
            }
            if (this.m_Name != null && obj.Name != null)
            {
                if (!obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }


            // Reached when ID and Name each match, with null matching null.
            return true;
        }
        #endregion 比較


        #region プロパティ

        #region ID
        /// <summary>ID</summary>
        public string ID
        {
            get { return this.m_ID; }
            set
            {
                this.m_ID = value;
            }
        }
        #endregion ID

        #region Name
        /// <summary>Name</summary>
        public string Name
        {
            get { return this.m_Name; }
            set
            {
                this.m_Name = value;
            }
        }
        #endregion Name


        #endregion プロパティ

    }
    #endregion クラス
}
