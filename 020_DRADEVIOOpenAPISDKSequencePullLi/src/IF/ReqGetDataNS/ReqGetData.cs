using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.UserNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS
{
    /// <summary>
    /// Request:カスタムデータの取得
    /// </summary>
    /// <remarks></remarks>
    public class ReqGetData : DataModelsBase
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
        /// 取得するデータの条件を指定します。
        /// </summary>
        /// <remarks></remarks>
        private ObtainCondition m_ObtainCondition;

        /// <summary>
        /// 互換機能でのみ指定可能なコントロールIDと、複数件取得可能な値の羅列を設定します。
        /// </summary>
        /// <remarks></remarks>
        private ValueListList m_ValueListList;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ。このクラスのインスタンスを初期化する。クラスのフィールドのオブジェクトを初期化する
        /// </summary>
        /// <remarks></remarks>
        public ReqGetData()
        {
            // All six members start null, including ValueListList; a fresh request and its Clone
            // compare equal.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_Session = null;
            m_User = null;
            m_ObtainCondition = null;
            m_ValueListList = null;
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
            // Only forwards to DataModelsBase, so the XML is the same whether called here or
            // through the base.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 引数のオブジェクトを逆シリアライズする
        /// </summary>
        /// <param name="s">逆シリアライズするオブジェクト</param>
        /// <returns>引数のオブジェクトを逆シリアライズした結果</returns>
        /// <remarks></remarks>
        public ReqGetData XmlDeserialize(System.String s)
        {
            // The cast keeps a null result as null and throws InvalidCastException for a result of
            // another type.
            return (ReqGetData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスの複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        /// <remarks></remarks>
        public ReqGetData Clone()
        {
            // Each member that is set is copied through its own Clone; null members stay null.
            var cloneObject = new ReqGetData();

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
                cloneObject.Session = m_Session.Clone();
            }

            if (this.m_User != null)
            {
                cloneObject.User = m_User.Clone();
            }

            if (this.m_ObtainCondition != null)
            {
                cloneObject.ObtainCondition = m_ObtainCondition.Clone();
            }

            if (this.m_ValueListList != null)
            {
                // ValueListList is copied through its own Clone; a null list stays null and so
                // still matches in Equals.
                cloneObject.ValueListList = m_ValueListList.Clone();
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
        public bool Equals(ReqGetData obj)
        {
            // A null argument is never equal. Members are compared in declaration order, and the
            // first mismatch returns false.
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
            if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                // Exactly one side null is a mismatch; both null counts as equal for that member.
                return false;
            }
            else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
            {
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
                // Resolves to ObtainCondition.Equals(ObtainCondition) in this namespace, which
                // compares Start and Length as text.
                if (!obj.ObtainCondition.Equals(this.m_ObtainCondition))
                {
                    return false;
                }
            }

            if (this.m_ValueListList == null && obj.ValueListList != null || this.m_ValueListList != null && obj.ValueListList == null)
            {
                return false;
            }
            else if (this.m_ValueListList != null && obj.ValueListList != null)
            {
                // The list comparison is left to ValueListList's own Equals.
                if (!obj.ValueListList.Equals(this.m_ValueListList))
                {
                    return false;
                }
            }

            // Reached only when all six members matched or were null on both sides.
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
        /// 取得するデータの条件を指定します。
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
                this.m_ObtainCondition = value;
            }
        }

        /// <summary>
        /// 互換機能でのみ指定可能なコントロールIDと、複数件取得可能な値の羅列を設定します。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public ValueListList ValueListList
        {
            get
            {
                return this.m_ValueListList;
            }
            set
            {
                // Stores the caller's list itself; changing it later changes this request too.
                this.m_ValueListList = value;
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
            // Only Node is held; the string is shared, which keeps the copy independent.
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
            // Equal when both Nodes are null or hold the same text under ordinal comparison. An
            // empty string is not equal to null.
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
            // DeviceID is a string and is shared as is.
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
            // Equal when both DeviceIDs are null or match ordinally, so IDs that differ only in
            // case are different devices.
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

    #region ControlValueList

    /// <summary>
    /// 互換機能でのみ指定可能なコントロールへ、複数件取得可能な値を設定する
    /// </summary>
    /// <remarks></remarks>
    public class ControlValueList
    {

        #region Field

        /// <summary>
        /// 取得するカスタムデータのIDを返却します。
        /// </summary>
        /// <remarks></remarks>
        private String m_ID;

        /// <summary>
        /// 取得するカスタムデータ
        /// </summary>
        /// <remarks></remarks>
        private ValueListList m_ValueListList;

        #endregion

        #region Constructor

        /// <summary>
        /// ID and ValueListList both start null; Clone and Equals read a null list as absent.
        /// </summary>
        public ControlValueList()
        {
            m_ValueListList = null;
        }

        #endregion

        #region Method

        /// <summary>
        /// 　互換機能でのみ指定可能なコントロールへ、複数件取得可能な値を設定するの複製
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public ControlValueList Clone()
        {
            // ID is shared as a string; ValueListList is copied through its own Clone only when
            // set.
            ControlValueList cloneObject = new ControlValueList();

            //フィールドの複製
            cloneObject.ID = this.m_ID;

            if (this.m_ValueListList != null)
            {
                cloneObject.ValueListList = m_ValueListList.Clone();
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
        public bool Equals(ControlValueList obj)
        {
            // ID is compared before the list. The same ID with one side's list null and the other
            // set is unequal.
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
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }

            if (this.m_ValueListList == null && obj.ValueListList != null || this.m_ValueListList != null && obj.ValueListList == null)
            {
                return false;
            }
            else if (this.m_ValueListList != null && obj.ValueListList != null)
            {
                // The list comparison is left to ValueListList's own Equals.
                if (!obj.ValueListList.Equals(this.m_ValueListList))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Property

        /// <summary>
        /// ID
        /// </summary>
        /// <value></value>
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
        /// 単独では指定できないコントロールに対して、複数件、カスタムデータを設定したい場合にのみ指定します。
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public ValueListList ValueListList
        {
            get
            {
                return this.m_ValueListList;
            }
            set
            {
                this.m_ValueListList = value;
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
        /// 取得条件の初期化
        /// </summary>
        /// <remarks></remarks>
        public ObtainCondition()
        {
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
            // Only Start and Length are held here; unlike the control-data condition there is no
            // Screen, Control or Keyword to copy.
            var cloneObject = new ObtainCondition();

            //フィールドの複製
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
            // A null argument is never equal. Start is compared before Length, both as strings:
            // Start "0" and "00" are unequal even though they read as the same number.
            if (obj == null)
            {
                return false;
            }

            //フィールドの判定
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

            return true;
        }

        #endregion

        #region Property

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
                // Any text, null included, is stored unchanged; nothing parses it or checks that
                // it is a non-negative position.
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
                // The count is held as text and never converted here, so "5" and "05" are
                // different values to Equals.
                this.m_Length = value;
            }
        }

        #endregion
    }

    #endregion
}
