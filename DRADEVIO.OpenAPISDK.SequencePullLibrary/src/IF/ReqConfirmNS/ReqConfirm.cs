/*
 * Builds the request for a confirmation message as a DataModelsBase subclass carrying a Session
 * from the common session namespace, an application registration identified by a single No string,
 * and an Item string. XmlSerialize and XmlDeserialize forward to the base class, and
 * XmlDeserialize narrows the result to ReqConfirm. Clone copies the Session through its own Clone,
 * makes a new ApplicationRegistration and copies Item by reference. Equals checks Session, then
 * ApplicationRegistration, then Item, with two nulls counting as equal.
 */
using System;

using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS
{
    /// <summary>要求_確認メッセージ</summary>
    public class ReqConfirm : CommonLibrary.IF.DataModelsBase
    {
        #region instance member variable


        /// <summary>Session</summary>
        private Common.SessionNS.Session m_Session;

        /// <summary>ApplicationRegistration</summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>Item</summary>
        private string m_Item;


        #endregion instance member variable


        #region static member variable

        // none

        #endregion static member variable


        #region Constructor

        /// <summary>デフォルトコンストラクタ。</summary>
        public ReqConfirm()
        {
            // Object初期化
            m_Session = null;
            // m_Item is not assigned here, but as a string field it already defaults to null, so
            // all three members start absent.
            m_ApplicationRegistration = null;
        }

        #endregion Constructor


        #region Method


        #region Serialize
        /// <summary>XmlSerialize</summary>
        /// <returns>Sting</returns>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        #endregion Serialize


        #region Deserialize
        /// <summary>XmlDeserialize</summary>
        /// <param name="s">string</param>
        /// <returns>ReqConfirm</returns>
        public new ReqConfirm XmlDeserialize(string s)
        {
            // Null passes through the cast unchanged, and an object of another type makes it throw
            // InvalidCastException.
            return (ReqConfirm)base.XmlDeserialize(s);
        }
        #endregion Deserialize


        #region Clone

        /// <summary>クローン</summary>
        /// <returns>クローンの新しいobject</returns>
        public ReqConfirm Clone()
        {
            //class
            ReqConfirm ret = new ReqConfirm();

            //Session
            if (this.m_Session != null)
            {
                ret.Session = this.m_Session.Clone();
            }
            //ApplicationRegistration
            if (this.m_ApplicationRegistration != null)
            {
                // Uses the ApplicationRegistration class defined below in this namespace, whose
                // Clone copies only No.
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // Item is a string, so copying the reference is enough and needs no null check; a null
            // Item stays null.
            ret.Item = this.m_Item;

            return ret;
        }
        #endregion Clone


        #region Compare

        /// <summary>比較処理</summary>
        /// <param name="obj">比較対象のReqConfirmオブジェクト</param>
        /// <returns>判定値true/false</returns>
        public bool Equals(ReqConfirm obj)
        {
            // パラメータNULLチェック
            if (obj == null)
            {
                return false;
            }

            //Session
            if (this.m_Session == null && obj.Session != null ||
                this.m_Session != null && obj.Session == null)
            {
                return false;
            }
            if (this.m_Session != null && obj.Session != null)
            {
                // The result follows the Session type's own Equals, called on the argument's
                // Session with this instance's Session as the parameter.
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
            //Item
            if (this.m_Item == null && obj.Item != null ||
                this.m_Item != null && obj.Item == null)
            {
                return false;
            }
            if (this.m_Item != null && obj.Item != null)
            {
                // Ordinal comparison: an Item of "OK " with a trailing space is not equal to "OK".
                if (!obj.Item.Equals(this.m_Item))
                {
                    return false;
                }
            }


            // Reached only when Session, ApplicationRegistration and Item each match, with null
            // matching null.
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
                // No copy is made on assignment, so the caller and this request share the same
                // Session object.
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

        #region Item
        /// <summary>Item</summary>
        public string Item
        {
            get { return this.m_Item; }
            set
            {
                this.m_Item = value;
            }
        }
        #endregion Item


        #endregion properties
    }

    #region クラス
    /// <summary>ApplicationRegistration</summary>
    public class ApplicationRegistration
    {
        #region インスタンス変数

        /// <summary>ID</summary>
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

            // Only No is copied. This type is distinct from the same-named classes in other
            // request namespaces, so an instance cannot be assigned where one of those is
            // expected.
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
                // A null argument is unequal; two null No values compare equal below.
                return false;
            }

            //No
            if (this.m_No == null && obj.No != null ||
                this.m_No != null && obj.No == null)
            {
                return false;
            }
            if (this.m_No != null && obj.No != null)
            {
                // No is held as text, so "1" and "01" compare unequal even if they denote the same
                // number.
                if (!obj.No.Equals(this.m_No))
                {
                    return false;
                }
            }


            // Reached only when both No values are null or identical.
            return true;
        }
        #endregion 比較


        #region プロパティ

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
    #endregion クラス
}
