/*
 * Builds the request that asks for confirmation before a job starts, as a DataModelsBase subclass.
 * It holds an application registration identified by a Node string, device information with a
 * DeviceID, a user with ID and Name, and a Session from the common session namespace. XmlSerialize
 * and XmlDeserialize forward to the base class, and XmlDeserialize narrows the result to
 * ReqConfirmStartJob. Clone and Equals both walk the parts in the order ApplicationRegistration,
 * DeviceInformation, User, Session. Clone copies each present part through its Clone, and Equals
 * returns false at the first part that is present on only one side or differs.
 */
using System;

using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS
{
    /// <summary>要求_ジョブ実行確認メッセージ</summary>
    public class ReqConfirmStartJob : CommonLibrary.IF.DataModelsBase
    {
        #region instance member variable


        /// <summary>ApplicationRegistration</summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>DeviceInformation</summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>User</summary>
        private User m_User;

        /// <summary>Session</summary>
        private Common.SessionNS.Session m_Session;


        #endregion instance member variable


        #region static member variable

        // none

        #endregion static member variable


        #region Constructor

        /// <summary>デフォルトコンストラクタ。</summary>
        public ReqConfirmStartJob()
        {
            // Object初期化
            m_ApplicationRegistration = null;
            // With the lines around it, every part starts null; Clone relies on that to leave
            // absent parts absent in the copy.
            m_DeviceInformation = null;
            m_User = null;
            m_Session = null;
        }

        #endregion Constructor


        #region Method


        #region Serialize
        /// <summary>XmlSerialize</summary>
        /// <returns>Sting</returns>
        public new string XmlSerialize()
        {
            // Hides the base method through new and only forwards to it, so the output is whatever
            // the base produces for this object.
            return base.XmlSerialize();
        }
        #endregion Serialize


        #region Deserialize
        /// <summary>XmlDeserialize</summary>
        /// <param name="s">string</param>
        /// <returns>ReqConfirmStartJob</returns>
        public new ReqConfirmStartJob XmlDeserialize(string s)
        {
            // The cast passes null through and throws InvalidCastException if the base returns a
            // different type.
            return (ReqConfirmStartJob)base.XmlDeserialize(s);
        }
        #endregion Deserialize


        #region Clone

        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public ReqConfirmStartJob Clone()
        {
            //class
            ReqConfirmStartJob ret = new ReqConfirmStartJob();

            //ApplicationRegistration
            if (this.m_ApplicationRegistration != null)
            {
                // Gives ret a new ApplicationRegistration holding the same Node string. Absent
                // parts are skipped and stay null in ret.
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            //DeviceInformation
            if (this.m_DeviceInformation != null)
            {
                // DeviceInformation.Clone, defined below, copies DeviceID into a new object, so
                // editing ret.DeviceInformation leaves this request untouched.
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            //User
            if (this.m_User != null)
            {
                ret.User = this.m_User.Clone();
            }
            //Session
            if (this.m_Session != null)
            {
                // Session comes last in this type. The order does not affect the copy, because
                // each branch sets its own property.
                ret.Session = this.m_Session.Clone();
            }

            // Example: a request with only User {ID "u1", Name null} yields a ret whose User is a
            // new object with ID "u1" and Name null, and whose other three parts are null.
            return ret;
        }
        #endregion Clone


        #region Compare

        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のReqConfirmStartJobオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(ReqConfirmStartJob obj)
        {
            // パラメータNULLチェック
            if (obj == null)
            {
                // A null argument is unequal, even for a request whose parts are all null.
                return false;
            }

            //ApplicationRegistration
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                // One side has an ApplicationRegistration and the other does not, which alone
                // makes the requests unequal.
                return false;
            }
            if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                // ApplicationRegistration.Equals, defined below, compares only Node, ordinally.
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
                // DeviceIDs are compared as text, so "dev1" and "DEV1" count as different devices
                // here.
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
                // User.Equals, defined below, requires both ID and Name to match, with each null
                // matching null.
                if (!obj.User.Equals(this.m_User))
                {
                    return false;
                }
            }
            //Session
            if (this.m_Session == null && obj.Session != null ||
                this.m_Session != null && obj.Session == null)
            {
                return false;
            }
            if (this.m_Session != null && obj.Session != null)
            {
                // Session is checked last, so a Session difference is found only after the other
                // three parts have already matched.
                if (!obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
            }


            // Reached when all four parts match pairwise. The parameter type is
            // ReqConfirmStartJob, so this overload applies only when the argument's static type is
            // ReqConfirmStartJob.
            return true;
        }
        #endregion Compare


        #endregion Method


        #region properties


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
                // Stores the given User reference without copying it, so later changes the caller
                // makes to that User are visible through this request.
                this.m_User = value;
            }
        }
        #endregion User

        #region Session
        /// <summary>Session</summary>
        public Common.SessionNS.Session Session
        {
            get { return this.m_Session; }
            set
            {
                this.m_Session = value;
            }
        }
        #endregion Session


        #endregion properties
    }

    #region クラス
    /// <summary>ApplicationRegistration</summary>
    public class ApplicationRegistration
    {
        #region インスタンス変数

        /// <summary>本体装置のNodeName</summary>
        private string m_Node;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public ApplicationRegistration()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public ApplicationRegistration Clone()
        {
            //class
            ApplicationRegistration ret = new ApplicationRegistration();

            // Only Node is copied; the new object shares the immutable string.
            ret.Node = this.m_Node;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のApplicationRegistrationオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                // A null argument is unequal; two null Node values compare equal below.
                return false;
            }

            //Node
            if (this.m_Node == null && obj.Node != null ||
                this.m_Node != null && obj.Node == null)
            {
                return false;
            }
            if (this.m_Node != null && obj.Node != null)
            {
                // Ordinal comparison of the Node strings, so differences in case or surrounding
                // spaces make the registrations unequal.
                if (!obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
            }


            return true;
        }
        #endregion 比較


        #region プロパティ

        #region Node
        /// <summary>Node</summary>
        public string Node
        {
            get { return this.m_Node; }
            set
            {
                this.m_Node = value;
            }
        }
        #endregion Node


        #endregion プロパティ

    }
    /// <summary>DeviceInformation</summary>
    public class DeviceInformation
    {
        #region インスタンス変数

        /// <summary>デバイスID</summary>
        private string m_DeviceID;

        #endregion インスタンス変数

        #region コンストラクタ
        /// <summary>デフォルトコンストラクタ</summary>
        public DeviceInformation()
        {
            // Object初期化 
        }
        #endregion コンストラクタ

        #region クローン
        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public DeviceInformation Clone()
        {
            //class
            DeviceInformation ret = new DeviceInformation();

            // DeviceID is the only field, so a DeviceInformation with a null DeviceID clones to
            // one whose DeviceID is also null.
            ret.DeviceID = this.m_DeviceID;

            return ret;
        }
        #endregion クローン


        #region 比較
        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のDeviceInformationオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(DeviceInformation obj)
        {
            // パラメータ Nullチェック
            if (obj == null)
            {
                return false;
            }

            //DeviceID
            if (this.m_DeviceID == null && obj.DeviceID != null ||
                this.m_DeviceID != null && obj.DeviceID == null)
            {
                return false;
            }
            if (this.m_DeviceID != null && obj.DeviceID != null)
            {
                // Ordinal comparison of the two DeviceID strings.
                if (!obj.DeviceID.Equals(this.m_DeviceID))
                {
                    return false;
                }
            }


            // Reached when both DeviceIDs are null or identical.
            return true;
        }
        #endregion 比較


        #region プロパティ

        #region DeviceID
        /// <summary>DeviceID</summary>
        public string DeviceID
        {
            get { return this.m_DeviceID; }
            set
            {
                this.m_DeviceID = value;
            }
        }
        #endregion DeviceID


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

            // ID and Name are copied separately, and each keeps its null or string value.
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
                // A null argument is unequal before any field is checked.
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
                if (!obj.ID.Equals(this.m_ID))
                {
                    // Returning on an ID mismatch means Name is checked only when the IDs agree or
                    // are both null.
                    return false;
                }
            }
            //Name
            if (this.m_Name == null && obj.Name != null ||
                this.m_Name != null && obj.Name == null)
            {
                return false;
            }
            if (this.m_Name != null && obj.Name != null)
            {
                if (!obj.Name.Equals(this.m_Name))
                {
                    // Example: with IDs both "u1" and Names "a" and "b", the ID check passes and
                    // this line returns false.
                    return false;
                }
            }


            // Reached when ID and Name each match, with nulls counting as equal.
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
