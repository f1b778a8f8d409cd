/*
 * Builds the request for an application connection as a DataModelsBase subclass. It carries an
 * application registration with Name, Node and No strings, device information with a DeviceID, a
 * language code string, and a Session from the common session namespace. XmlSerialize and
 * XmlDeserialize forward to the base class, and XmlDeserialize narrows the result to ReqConnect.
 * Clone copies present parts through their Clone methods and copies the language code by
 * reference. Equals walks ApplicationRegistration, DeviceInformation, Langcode and Session in that
 * order, returning false at the first member that is present on one side only or differs.
 */
using System;

using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS
{
    /// <summary>要求_アプリケーション接続要求</summary>
    public class ReqConnect : CommonLibrary.IF.DataModelsBase
    {
        #region instance member variable


        /// <summary>ApplicationRegistration</summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>DeviceInformation</summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>言語コード</summary>
        private string m_Langcode;

        /// <summary>Session</summary>
        private Common.SessionNS.Session m_Session;


        #endregion instance member variable


        #region static member variable

        // none

        #endregion static member variable


        #region Constructor

        /// <summary>デフォルトコンストラクタ。</summary>
        public ReqConnect()
        {
            // Object初期化
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            // m_Langcode is not set here, but string fields default to null, so every member of a
            // new ReqConnect starts absent.
            m_Session = null;
        }

        #endregion Constructor


        #region Method


        #region Serialize
        /// <summary>XmlSerialize</summary>
        /// <returns>Sting</returns>
        public new string XmlSerialize()
        {
            // Hides the base method through new and only forwards to it.
            return base.XmlSerialize();
        }
        #endregion Serialize


        #region Deserialize
        /// <summary>XmlDeserialize</summary>
        /// <param name="s">string</param>
        /// <returns>ReqConnect</returns>
        public new ReqConnect XmlDeserialize(string s)
        {
            // Null passes through the cast unchanged, and an object of another type makes it throw
            // InvalidCastException.
            return (ReqConnect)base.XmlDeserialize(s);
        }
        #endregion Deserialize


        #region Clone

        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public ReqConnect Clone()
        {
            //class
            ReqConnect ret = new ReqConnect();

            //ApplicationRegistration
            if (this.m_ApplicationRegistration != null)
            {
                // ApplicationRegistration.Clone, defined below, copies Name, Node and No into a
                // new object. Absent parts stay null in ret.
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            //DeviceInformation
            if (this.m_DeviceInformation != null)
            {
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            // Langcode is a string, so the reference is copied directly, including a null, with no
            // branch needed.
            ret.Langcode = this.m_Langcode;
            //Session
            if (this.m_Session != null)
            {
                // Session is copied through its own Clone, so the copy's depth is whatever that
                // method provides.
                ret.Session = this.m_Session.Clone();
            }

            // Example: a request with ApplicationRegistration {Name "app", Node null, No "1"} and
            // Langcode "ja" yields a ret with a new registration holding the same three values,
            // Langcode "ja", and null DeviceInformation and Session.
            return ret;
        }
        #endregion Clone


        #region Compare

        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のReqConnectオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(ReqConnect obj)
        {
            // パラメータNULLチェック
            if (obj == null)
            {
                // A null argument is unequal before any member is compared.
                return false;
            }

            //ApplicationRegistration
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                return false;
            }
            if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
                // ApplicationRegistration.Equals, defined below, requires Name, Node and No all to
                // match.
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
                // DeviceInformation.Equals, defined below, compares only DeviceID.
                if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                {
                    return false;
                }
            }
            //Langcode
            if (this.m_Langcode == null && obj.Langcode != null ||
                this.m_Langcode != null && obj.Langcode == null)
            {
                // A request with a language code and one without are unequal, even if every other
                // member matches.
                return false;
            }
            if (this.m_Langcode != null && obj.Langcode != null)
            {
                // Ordinal, case-sensitive comparison, so "ja" and "JA" are different language
                // codes here.
                if (!obj.Langcode.Equals(this.m_Langcode))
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
                // Compared last, using the Session type's own Equals called on the argument's
                // Session.
                if (!obj.Session.Equals(this.m_Session))
                {
                    return false;
                }
            }


            // Reached only when all four members match. The parameter type is ReqConnect, so this
            // overload is used only when the argument's static type is ReqConnect.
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

        #region Langcode
        /// <summary>Langcode</summary>
        public string Langcode
        {
            get { return this.m_Langcode; }
            set
            {
                // Stored as given; no format check is made on the language code.
                this.m_Langcode = value;
            }
        }
        #endregion Langcode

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

        /// <summary>ジョブサブレットに登録するアプリケーション名</summary>
        private string m_Name;

        /// <summary>本体装置のNodeName</summary>
        private string m_Node;

        /// <summary>本体装置に登録するサービスのNo</summary>
        private string m_No;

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

            // All three strings are copied by reference. Strings are immutable, so the copies stay
            // independent of later assignments on either object.
            ret.Name = this.m_Name;
            ret.Node = this.m_Node;
            ret.No = this.m_No;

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
                // A null argument is unequal; two registrations with all three fields null compare
                // equal.
                return false;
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
                    // Name is compared first, and returning here skips Node and No once Name
                    // differs.
                    return false;
                }
            }
            //Node
            if (this.m_Node == null && obj.Node != null ||
                this.m_Node != null && obj.Node == null)
            {
                return false;
            }
            if (this.m_Node != null && obj.Node != null)
            {
                // Ordinal comparison of the Node strings.
                if (!obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
            }
            //No
            if (this.m_No == null && obj.No != null ||
                this.m_No != null && obj.No == null)
            {
                // Example: Name and Node are equal on both sides, but No is null here and "5" on
                // the other. The pairing check is true, so false is returned.
                return false;
            }
            if (this.m_No != null && obj.No != null)
            {
                if (!obj.No.Equals(this.m_No))
                {
                    return false;
                }
            }


            // Reached only when Name, Node and No each match, with null matching null.
            return true;
        }
        #endregion 比較


        #region プロパティ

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

        #region No
        /// <summary>No</summary>
        public string No
        {
            get { return this.m_No; }
            set
            {
                this.m_No = value;
            }
        }
        #endregion No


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

            // Copies the single DeviceID string into a new DeviceInformation.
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
                // A null argument is unequal.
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
                // Ordinal comparison, so DeviceIDs that differ only in case are unequal.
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
    #endregion クラス
}
