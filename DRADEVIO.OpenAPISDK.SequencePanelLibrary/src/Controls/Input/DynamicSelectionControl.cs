/*
 * Defines the event data used when validating an input value, and an input control whose value is
 * picked from a list of Selection items. DynamicSelectionControl keeps its candidates in a
 * SelectionCollection and derives both the shown button name and the default ID from the item the
 * collection reports as selected. Setting DefaultID moves the selection inside the collection.
 * When nothing is selected yet, the getters fall back to the first item and store it in their
 * backing fields; on an exception they return the last stored value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// Validateイベントで使用する情報をもつクラスです。
    /// </summary>
    public class ValidateEventArgs : EventArgs
    {
        /// <summary>
        /// 値の検証をするInputControlを取得または設定します。
        /// </summary>
        private InputControl m_Control;
        public InputControl Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }

        /// <summary>
        /// InputControlの入力値を取得します。
        /// </summary>
        private string[] m_Value;
        /// <summary>
        /// Read-only, but it returns the same array passed to the constructor, so changes to that
        /// array's elements show through here.
        /// </summary>
        public string[] Value
        {
            get { return m_Value; }
        }

        /// <summary>
        /// 値の検証結果を取得または設定します。
        /// </summary>
        /// true:エラーあり false:エラーなし
        private bool m_HasError;
        /// <summary>
        /// The constructor sets neither HasError nor ErrorMessage, so they start as false and null
        /// until assigned.
        /// </summary>
        public bool HasError
        {
            get { return m_HasError; }
            set { m_HasError = value; }
        }

        /// <summary>
        /// ErrorMessageを取得または設定します。
        /// </summary>
        private string m_ErrorMessage;
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }

        /// <summary>
        /// 値の検証結果を格納します。
        /// </summary>
        public ValidateEventArgs(InputControl control, string[] value)
        {
            // Both arguments are stored as given, without null checks.
            m_Control = control;
            m_Value = value;
        }
    }

    /// <summary>
    /// 値の入力を選択型イベントで処理するコントロールの情報を格納するクラスです。
    /// </summary>
    public class DynamicSelectionControl : InputControl
    {
        /// <summary>
        /// Starts as ButtonSize.Large from the constructor.
        /// </summary>
        private ButtonSize m_ButtonSize;
        /// <summary>
        /// 選択項目ボタンのサイズを取得または設定します。
        /// </summary>
        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        private string m_ListButtonName;
        /// <summary>
        /// 選択項目ボタンに表示する名前を取得または設定します。
        /// </summary>
        public string ListButtonName
        {
            get
            {
                try
                {
                    // GetSelectedItem throws InvalidOperationException on an empty collection, and
                    // a null Selections causes NullReferenceException. The catch below turns both
                    // into the stored m_ListButtonName, which starts as "List".
                    Selection s = m_Selections.GetSelectedItem();
                    if (s != null)
                    {
                        // The selected item's name takes precedence over a value assigned through
                        // the setter. A set value is only returned while the lookup fails, for
                        // example with an empty collection.
                        return s.Name;
                    }
                    else
                    {
                        //初期起動時は選択していない状態になるので、先頭の項目の名称に変更する。
                        m_ListButtonName = m_Selections[0].Name;
                        return m_ListButtonName;
                    }
                }
                catch
                {
                    return m_ListButtonName;
                }
            }
            set { m_ListButtonName = value; }
        }

        private string m_DefaultID;
        /// <summary>
        /// 初期選択状態の項目のIDを取得または設定します。
        /// </summary>
        public string DefaultID
        {
            get
            {
                try
                {
                    // Follows the same pattern as ListButtonName. It returns the selected item's
                    // ID, or else the first item's ID, which it also stores. The catch returns
                    // m_DefaultID, an empty string from the constructor, when the collection is
                    // empty or null.
                    Selection s = m_Selections.GetSelectedItem();
                    if (s != null)
                    {
                        return s.ID;
                    }
                    else
                    {
                        //初期起動時は選択していない状態になるので、先頭の項目のIDに変更する。
                        m_DefaultID = m_Selections[0].ID;
                        return m_DefaultID;
                    }
                }
                catch
                {
                    return m_DefaultID;
                }
            }
            set
            {
                //キーを検索
                if(m_Selections.ContainsKey(value))
                {
                    // Every item's flag is set explicitly, so afterwards only items whose ID
                    // equals value are selected. With duplicate IDs, more than one item stays
                    // selected.
                    m_DefaultID = value;
                    //キーと一致したオブジェクトのみを選択にする。他は未選択にする。
                    foreach (Selection select in m_Selections)
                    {
                        select.Selected = select.ID.Equals(m_DefaultID);
                    }
                }
                else
                {
                    // keyに一致する値がないので、例外を投げます。
                    throw new InvalidOperationException("The key is not present in the collection.");
                }
            }
        }

        /// <summary>
        /// Settable, so the whole collection can be replaced; the ListButtonName and DefaultID
        /// getters read whatever instance is current.
        /// </summary>
        private SelectionCollection m_Selections;
        /// <summary>
        /// 選択候補のリストを取得または設定します。
        /// </summary>
        public SelectionCollection Selections
        {
            get { return m_Selections; }
            set { m_Selections = value; }
        }

        /// <summary>
        /// DynamicSelectionControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        /// <param name="name">コントロールに表示する文字列。</param>
        /// <param name="message">コントロールに表示するメッセージ。</param>
        public DynamicSelectionControl(string id, string name, string message)
            : base(id, name, message)
        {
            // Sets Type to DynamicSelection through the base class's protected field.
            m_Type = InputControlType.DynamicSelection;
            m_ButtonSize = ButtonSize.Large;
            m_DefaultID = string.Empty;
            // "List" and the empty DefaultID are only fallbacks; once Selections has an item, the
            // getters report that item instead.
            m_ListButtonName = "List";
            // Starts empty, so until items are added both getters take the catch path and return
            // these fallbacks.
            m_Selections = new SelectionCollection();
        }

        /// <summary>
        /// DynamicSelectionControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        public DynamicSelectionControl()
            : this("DynamicSelection", "DynamicSelection", "Input value.")
        {
        }
    }
}
