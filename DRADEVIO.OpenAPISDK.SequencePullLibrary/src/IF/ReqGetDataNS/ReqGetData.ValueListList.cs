/*
 * Holds the ValueListList part of the ReqGetData request and four small value classes used
 * alongside it: application registration, device information, a control ID with its value list,
 * and a start/length condition. Each of the four classes has a Clone that copies its fields into a
 * new instance and a typed Equals that compares field by field. Equals treats two null fields as
 * equal and one null field as unequal. ControlValueList nests a ValueListList and hands copying
 * and comparing of it to that type's own Clone and Equals. Properties store and return values
 * without checks.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS
{
    /// <summary>
    /// Request:カスタムデータの取得
    /// </summary>
    /// <remarks></remarks>
    public partial class ReqGetData : DataModelsBase
    {
        #region Field
        /// <summary>
        /// 互換機能でのみ指定可能なコントロールIDと、複数件取得可能な値の羅列を設定します。
        /// </summary>
        /// <remarks></remarks>
        private ValueListList m_ValueListList;

        #endregion
        #region Property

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
                // Returns the stored reference itself, so changes a caller makes to the returned
                // ValueListList show up in this request.
                return this.m_ValueListList;
            }
            set
            {
                // Stores the given reference without copying it; pass a Clone of the list if the
                // caller keeps changing its own instance.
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
            // Node is a string, and .NET strings are immutable, so the copy and the original
            // cannot change each other through this field.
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
            // A null argument gives false rather than an exception. This is an overload taking
            // ApplicationRegistration, so a call through an object-typed reference goes to
            // Object.Equals instead.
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
                // String.Equals compares ordinally and case-sensitively, so "node1" and "Node1"
                // are unequal.
                if (!obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
            }

            // Reached only when both Node values are null or hold the same characters.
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
            // Copies the DeviceID string reference; no other state exists to copy.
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
            // Null argument is reported as unequal, matching the other Equals methods in this
            // file.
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
                // Ordinal, case-sensitive comparison; reached only when both DeviceID values are
                // non-null.
                if (!obj.DeviceID.Equals(this.m_DeviceID))
                {
                    return false;
                }
            }

            // Two instances whose DeviceID is null on both sides are equal here.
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
        /// Sets the nested list to null explicitly. Clone and Equals rely on null to mean no list
        /// was given.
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
            // ID is a string and is shared as is. The nested list is handled separately below, so
            // the two objects do not share it.
            ControlValueList cloneObject = new ControlValueList();

            //フィールドの複製
            cloneObject.ID = this.m_ID;

            // When the source has no list, the copy keeps the constructor's null, so a missing
            // list stays missing after cloning. Otherwise the copy gets the object returned by
            // ValueListList.Clone, not the same reference.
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
            // Comparison runs ID first, then the nested list, and returns false at the first
            // mismatch.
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

            // Same null rule as for ID: a list on one side only means unequal, and no list on
            // either side means equal.
            if (this.m_ValueListList == null && obj.ValueListList != null || this.m_ValueListList != null && obj.ValueListList == null)
            {
                return false;
            }
            else if (this.m_ValueListList != null && obj.ValueListList != null)
            {
                // Equality of the nested lists is decided entirely by ValueListList.Equals, called
                // on obj's list with this instance's list as the argument.
                if (!obj.ValueListList.Equals(this.m_ValueListList))
                {
                    return false;
                }
            }

            // True only when ID and ValueListList both matched under the rules above.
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
            // Start and Length are kept as strings and are copied without parsing.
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
            // Null argument is unequal. After that, Start is checked before Length.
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
                // Values are compared as text, not as numbers, so Start "10" and Start "010" are
                // unequal even though both read as ten.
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
                // Length gets the same ordinal text comparison, so "5" and " 5" differ.
                if (!obj.Length.Equals(this.m_Length))
                {
                    return false;
                }
            }

            // Both fields matched, or were null on both sides.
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
                // Any string is accepted, including null or non-numeric text; nothing here checks
                // that it is a valid start position.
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
                // No check that Length is a number or fits any range; the value is stored exactly
                // as given.
                this.m_Length = value;
            }
        }

        #endregion
    }

    #endregion
}
