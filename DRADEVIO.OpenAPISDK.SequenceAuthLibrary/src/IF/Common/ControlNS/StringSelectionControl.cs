/*
 * Plain data holder for a string selection control with six settable fields. Clone copies the
 * string references and clones the ListButton. Equals compares all six fields, treating two nulls
 * as equal and a null against a non-null as different.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS {
    /// <summary>
    /// サーバで保持しているStringSelectionControlクラスのOpenAPI添付クラスです。
    /// </summary>
    public class StringSelectionControl {
        private string m_Value;
        private string m_ListType;
        private ListButton m_ListButton;
        private string m_KeyBoardType;
        private string m_Min;
        private string m_Max;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public StringSelectionControl() {
            // Only ListButton is set explicitly, but the string fields also start out null.
            m_ListButton = null;
        }
        /// <summary>
        /// このインスタンスの複製を作成します。
        /// </summary>
        /// <returns>複製されたインスタンス。</returns>
        public StringSelectionControl Clone() {
            // Strings are immutable, so sharing their references is enough. ListButton is cloned
            // so the copy and the original can be changed independently, and a null ListButton
            // stays null.
            StringSelectionControl ctrl = new StringSelectionControl();
            ctrl.Value = m_Value;
            ctrl.ListType = m_ListType;
            if (m_ListButton != null)
            {
                ctrl.ListButton = m_ListButton.Clone();
            }
            ctrl.KeyBoardType = m_KeyBoardType;
            ctrl.Min = m_Min;
            ctrl.Max = m_Max;
            return ctrl;
        }
        /// <summary>
        /// 指定されたオブジェクトを、現在のオブジェクトと比較します。
        /// </summary>
        /// <param name="obj">現在のインスタンスと比較するオブジェクト。</param>
        /// <returns>objが現在のインスタンスと等しい場合はtrue、異なる場合はfalse。</returns>
        public bool Equals(StringSelectionControl obj)
        {
            // This Equals is an overload taking this type, not an override of object.Equals. It is
            // chosen only when the argument's static type is StringSelectionControl, and a null
            // argument returns false.
            if (obj != null) {
                // Value
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null)) {
                        return false;
                }
                else if ((m_Value != null && obj.Value != null) &&
                         (!obj.Value.Equals(m_Value))) {
                            // Strings compare with String.Equals, which is ordinal and
                            // case-sensitive, so "abc" and "ABC" differ.
                            return false;
                }

                // ListType
                if ((m_ListType == null && obj.ListType != null) ||
                    (m_ListType != null && obj.ListType == null)) {
                        return false;
                }
                else if ((m_ListType != null && obj.ListType != null) &&
                         (!obj.ListType.Equals(m_ListType))) {
                            return false;
                }

                // ListButton
                if ((m_ListButton == null && obj.ListButton != null) ||
                    (m_ListButton != null && obj.ListButton == null)) {
                        return false;
                }
                else if ((m_ListButton != null && obj.ListButton != null) &&
                         (!obj.ListButton.Equals(m_ListButton))) {
                            // The ListButton comparison is left to ListButton.Equals.
                            return false;
                }

                // KeyBoardType
                if ((m_KeyBoardType == null && obj.KeyBoardType != null) ||
                    (m_KeyBoardType != null && obj.KeyBoardType == null)) {
                        return false;
                }
                else if ((m_KeyBoardType != null && obj.KeyBoardType != null) &&
                         (!obj.KeyBoardType.Equals(m_KeyBoardType))) {
                            return false;
                }

                // Min
                if ((m_Min == null && obj.Min != null) ||
                    (m_Min != null && obj.Min == null)) {
                        return false;
                }
                else if ((m_Min != null && obj.Min != null) &&
                         (!obj.Min.Equals(m_Min))) {
                            return false;
                }

                // Max
                if ((m_Max == null && obj.Max != null) ||
                    (m_Max != null && obj.Max == null)) {
                        return false;
                }
                else if ((m_Max != null && obj.Max != null) &&
                         (!obj.Max.Equals(m_Max))) {
                            return false;
                }

                // Reached only when all six fields have matched.
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// The properties store values as given. Min and Max are strings and are not checked to be
        /// numeric or in order.
        /// </summary>
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public string ListType {
            get {
                return m_ListType;
            }
            set {
                m_ListType = value;
            }
        }
        /// <summary>
        /// Returns the held instance, so changes made through it also change what Equals and Clone
        /// see.
        /// </summary>
        public ListButton ListButton {
            get {
                return m_ListButton;
            }
            set {
                m_ListButton = value;
            }
        }
        public string KeyBoardType {
            get {
                return m_KeyBoardType;
            }
            set {
                m_KeyBoardType = value;
            }
        }
        public string Min {
            get {
                return m_Min;
            }
            set {
                m_Min = value;
            }
        }
        public string Max {
            get {
                return m_Max;
            }
            set {
                m_Max = value;
            }
        }
    }
}
