/*
 * Defines two plain data holders for input controls, one for text entry and one for numeric entry,
 * and every attribute of both is kept as a string. Each class offers the same pair of operations.
 * Clone builds a new instance and copies it field by field. Equals walks the fields in declaration
 * order and returns false at the first difference. SearchStringControl also holds a nested
 * ListButton, which Clone and Equals hand off to that type's own Clone and Equals. Neither class
 * parses or validates its values, so ranges such as Min and Max are compared as text, never as
 * numbers.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

//******************************************************************************
//　各コントロールの名前空間
//	○各属性の説明は、SimpleScan OpenAPI PF_UI_解析_保存.xlsx
//		のSHEET:属性_属性値　参照
//******************************************************************************
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    //*************************************************************************
    /// <summary>
    /// 文字列入力コントロール要素情報
    /// </summary>
    //*************************************************************************
    public class SearchStringControl
    {
        //******************************************************************************
        //	private・public変数定義
        //******************************************************************************

        /// <summary>
        /// 値
        /// </summary>
        /// <remarks>値</remarks>
        private string m_Value;
        /// <summary>
        /// リスト種別
        /// </summary>
        /// <remarks>リスト種別</remarks>
        private string m_ListType;
        /// <summary>
        /// 履歴
        /// </summary>
        /// <remarks>履歴</remarks>
        private ListButton m_ListButton;
        /// <summary>
        /// キーボードType
        /// </summary>
        /// <remarks>キーボードType</remarks>
        private string m_KeyBoardType;
        /// <summary>
        /// 最小文字数
        /// </summary>
        /// <remarks>最小文字数</remarks>
        private string m_Min;
        /// <summary>
        /// 最大文字数
        /// </summary>
        /// <remarks>最大文字数</remarks>
        private string m_Max;

        //******************************************************************************
        //	公開メソッド
        //******************************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// SearchStringControlをインスタンスを初期化します。
        /// </remarks>
        public SearchStringControl()
        {
            // Explicitly leaves the nested list button absent. Clone and Equals both treat null
            // here as a valid state and test for it before calling into ListButton.
            m_ListButton = null;
        }
        /// <summary>
        /// クローン
        /// </summary>
        public SearchStringControl Clone() {
            // Starts from a fresh instance whose ListButton is null, so when this instance has no
            // button the clone stays without one and no extra assignment is needed.
            SearchStringControl clone = new SearchStringControl();
            // Strings are immutable, so sharing the reference gives the clone an independent
            // value. Reassigning Value on either object later does not affect the other.
            clone.Value = m_Value;
            clone.ListType = m_ListType;
            if (m_ListButton != null) {
                // The nested object is not shared: the clone receives whatever ListButton.Clone
                // returns, and the null check above keeps that call from running on a missing
                // button.
                clone.ListButton = this.m_ListButton.Clone();
            }
            // The order of these assignments does not matter, because each one writes a separate
            // field of the clone.
            clone.KeyBoardType = m_KeyBoardType;
            clone.Min = m_Min;
            clone.Max = m_Max;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        public bool Equals(SearchStringControl obj) {
           // A null argument skips every field check and reaches the final false, so
           // x.Equals(null) is false even when all of x's fields are null. This overload is chosen
           // only when the argument's static type is SearchStringControl. Through an object-typed
           // reference, the call binds to the inherited Object.Equals instead.
           if (obj != null) {
                // Value
                if (m_Value == null && obj.Value != null ||
                    m_Value != null && obj.Value == null) { 
                    // Reached when exactly one side has no Value. Two nulls pass this check and
                    // count as equal for this field, while null against an empty string does not.
                    return false;
                }
                // Both sides are non-null here, so String.Equals compares ordinally and
                // case-sensitively. For example, "abc" against "ABC" returns false.
                if (m_Value != null && obj.Value != null && 
                    !(obj.Value.Equals(m_Value))) { 
                    return false;
                }
                // ListType
                if (m_ListType == null && obj.ListType != null ||
                    m_ListType != null && obj.ListType == null) { 
                    return false;
                }
                if (m_ListType != null && obj.ListType != null && 
                    !(obj.ListType.Equals(m_ListType))) { 
                    return false;
                }
                // ListButton
                if (m_ListButton == null && obj.ListButton != null ||
                    m_ListButton != null && obj.ListButton == null) { 
                    // ListButton follows the same null pairing rule as the strings, but the deeper
                    // comparison below is delegated to ListButton.Equals.
                    return false;
                }
                // Calls Equals on the argument's button with this instance's button as the
                // parameter, so the outcome is whatever that type's comparison reports.
                if (m_ListButton != null && obj.ListButton != null && 
                    !(obj.ListButton.Equals(m_ListButton))) { 
                    return false;
                }
                // KeyBoardType
                if (m_KeyBoardType == null && obj.KeyBoardType != null ||
                    m_KeyBoardType != null && obj.KeyBoardType == null) { 
                    return false;
                }
                if (m_KeyBoardType != null && obj.KeyBoardType != null && 
                    !(obj.KeyBoardType.Equals(m_KeyBoardType))) { 
                    return false;
                }
                // Min
                if (m_Min == null && obj.Min != null ||
                    m_Min != null && obj.Min == null) { 
                    return false;
                }
                // Min is text, so the comparison is textual: a Min of "5" against "05" returns
                // false, although both describe the same count.
                if (m_Min != null && obj.Min != null && 
                    !(obj.Min.Equals(m_Min))) { 
                    return false;
                }
                // Max
                if (m_Max == null && obj.Max != null ||
                    m_Max != null && obj.Max == null) { 
                    return false;
                }
                if (m_Max != null && obj.Max != null && 
                    !(obj.Max.Equals(m_Max))) { 
                    return false;
                }
                // Only reached after all six fields matched, with matching pairs of nulls counting
                // as matches.
                return true;
            }
            return false;
        }

        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// 値
        /// </summary>
        /// <remarks>値</remarks>
        ///***************************************************************************
        public string Value
        {
        	get { return m_Value;  }
        	set { m_Value = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// リスト種別
        /// </summary>
        /// <remarks>リスト種別</remarks>
        ///***************************************************************************
        public string ListType
        {
        	get { return m_ListType;  }
        	set { m_ListType = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 履歴
        /// </summary>
        /// <remarks>履歴</remarks>
        ///***************************************************************************
        public ListButton ListButton
        {
        	// Returns the stored ListButton reference, not a copy. Changes made through it are
        	// visible on this control and also affect Equals results.
        	get { return m_ListButton;  }
        	set { m_ListButton = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// キーボードType
        /// </summary>
        /// <remarks>キーボードType</remarks>
        ///***************************************************************************
        public string KeyBoardType
        {
        	get { return m_KeyBoardType;  }
        	set { m_KeyBoardType = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 最小文字数
        /// </summary>
        /// <remarks>最小文字数</remarks>
        ///***************************************************************************
        public string Min
        {
        	// Held as a string with no numeric parsing and no check against Max, so an empty or
        	// non-numeric value is stored as given.
        	get { return m_Min;  }
        	set { m_Min = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 最大文字数
        /// </summary>
        /// <remarks>最大文字数</remarks>
        ///***************************************************************************
        public string Max
        {
        	get { return m_Max;  }
        	set { m_Max = value; }
        }
    }

    //*************************************************************************
    /// <summary>
    /// 数値入力コントロール要素情報
    /// </summary>
    //*************************************************************************
    public class NumericControl
    {
        //******************************************************************************
        //	private・public変数定義
        //******************************************************************************
        /// <summary>
        /// 値
        /// </summary>
        /// <remarks>値</remarks>
        private string m_Value;
        /// <summary>
        /// 整数少数表示タイプ
        /// </summary>
        /// <remarks>整数少数表示タイプ</remarks>
        private string m_DisplayType;
        /// <summary>
        /// フリースキップタイプ
        /// </summary>
        /// <remarks>フリースキップタイプ</remarks>
        private string m_InputType;
        /// <summary>
        /// 最小の値
        /// </summary>
        /// <remarks>最小の値</remarks>
        private string m_Min;
        /// <summary>
        /// 最大の値
        /// </summary>
        /// <remarks>最大の値</remarks>
        private string m_Max;

        //******************************************************************************
        //	公開メソッド
        //******************************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// NumericControlをインスタンスを初期化します。
        /// </remarks>
        public NumericControl()
        {
        }
        /// <summary>
        /// クローン
        /// </summary>
        public NumericControl Clone() {
            // Every field is a string, so this plain copy already leaves the clone independent.
            // There is no nested object to clone separately.
            NumericControl clone = new NumericControl();
            clone.Value = m_Value;
            clone.DisplayType = m_DisplayType;
            clone.InputType = m_InputType;
            clone.Min = m_Min;
            clone.Max = m_Max;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        public bool Equals(NumericControl obj) {
           // The same rule as for the text control applies: a null argument returns false, and a
           // field counts as equal when both sides are null or both hold ordinally equal strings.
           if (obj != null) {
                // Value
                if (m_Value == null && obj.Value != null ||
                    m_Value != null && obj.Value == null) { 
                    // Exactly one Value is null. For instance, a null Value against "0" returns
                    // false here.
                    return false;
                }
                if (m_Value != null && obj.Value != null && 
                    !(obj.Value.Equals(m_Value))) { 
                    return false;
                }
                // DisplayType
                if (m_DisplayType == null && obj.DisplayType != null ||
                    m_DisplayType != null && obj.DisplayType == null) { 
                    return false;
                }
                if (m_DisplayType != null && obj.DisplayType != null && 
                    !(obj.DisplayType.Equals(m_DisplayType))) { 
                    return false;
                }
                // InputType
                if (m_InputType == null && obj.InputType != null ||
                    m_InputType != null && obj.InputType == null) { 
                    return false;
                }
                if (m_InputType != null && obj.InputType != null && 
                    !(obj.InputType.Equals(m_InputType))) { 
                    return false;
                }
                // Min
                if (m_Min == null && obj.Min != null ||
                    m_Min != null && obj.Min == null) { 
                    return false;
                }
                // Min is compared as text, not as a number, so "1" against "1.0" returns false
                // even though the values are numerically equal.
                if (m_Min != null && obj.Min != null && 
                    !(obj.Min.Equals(m_Min))) { 
                    return false;
                }
                // Max
                if (m_Max == null && obj.Max != null ||
                    m_Max != null && obj.Max == null) { 
                    return false;
                }
                if (m_Max != null && obj.Max != null && 
                    !(obj.Max.Equals(m_Max))) { 
                    return false;
                }
                // Value, DisplayType, InputType, Min and Max have all matched, checked in that
                // order.
                return true;
            }
            return false;
        }

        //	プロパティ
        ///***************************************************************************
        /// <summary>
        /// 値
        /// </summary>
        /// <remarks>値</remarks>
        ///***************************************************************************
        public string Value
        {
        	get { return m_Value;  }
        	set { m_Value = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 整数少数表示タイプ
        /// </summary>
        /// <remarks>整数少数表示タイプ</remarks>
        ///***************************************************************************
        public string DisplayType
        {
        	// Stored as given. Nothing checks it against a fixed set of display types, and Value
        	// is not reformatted when it changes.
        	get { return m_DisplayType;  }
        	set { m_DisplayType = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// フリースキップタイプ
        /// </summary>
        /// <remarks>フリースキップタイプ</remarks>
        ///***************************************************************************
        public string InputType
        {
        	get { return m_InputType;  }
        	set { m_InputType = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 最小の値
        /// </summary>
        /// <remarks>最小の値</remarks>
        ///***************************************************************************
        public string Min
        {
        	// No check keeps Min at or below Max; both are free strings.
        	get { return m_Min;  }
        	set { m_Min = value; }
        }
        ///***************************************************************************
        /// <summary>
        /// 最大の値
        /// </summary>
        /// <remarks>最大の値</remarks>
        ///***************************************************************************
        public string Max
        {
        	get { return m_Max;  }
        	set { m_Max = value; }
        }
    }
}
