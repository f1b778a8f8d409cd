/*
 * Wraps the value entered for one input control, keyed by control ID, as a single string and
 * offers typed readers for it. The constructor joins multiple values into one comma-separated
 * string and records whether there was more than one. GetValueBoolean, GetValueInt32 and
 * GetValueStringArray then parse that string, and each throws FormatException when it does not
 * have the expected form.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// InputControlで入力された値を含んだクラスです。
    /// </summary>
    public class InputControlValue
    {
        /// <summary>
        /// GetValueBoolean compares these against the upper-cased value, so input in any letter
        /// case is accepted.
        /// </summary>
        public readonly static string TrueString = "TRUE";
        public readonly static string FalseString = "FALSE";

        private string m_ControlID;
        /// <summary>
        /// コントロールIDを取得します。
        /// </summary>
        public string ControlID
        {
            get { return m_ControlID; }
        }

        private string m_Value;
        /// <summary>
        /// ユーザが入力した値を取得します。
        /// </summary>
        public string Value
        {
            get { return m_Value; }
        }

        /// <summary>
        /// True only when more than one value was given; GetValueStringArray refuses to split
        /// unless it is set.
        /// </summary>
        private bool m_IsStaticMultipleSelection;
        /// <summary>
        /// ユーザが入力した値が複数選択型の値かを示す値を取得します。
        /// </summary>
        public bool IsStaticMultipleSelection
        {
            get { return m_IsStaticMultipleSelection; }
        }

        public InputControlValue(string controlID, string[] values)
        {
            // Both arguments must be non-null; an empty array is allowed and gives an empty Value.
            if (controlID == null) throw new ArgumentNullException("controlID");
            if (values == null) throw new ArgumentNullException("values");
            m_ControlID = controlID;
            //Valueプロパティには複数選択型コントロールの場合はカンマで区切った入力値を格納する。
            if (values.Length > 0)
            {
                // Example: {"A","B","C"} yields "A,B,C" with the flag true, and {"A"} yields "A"
                // with the flag false.
                m_Value = values[0];
                if (values.Length > 1)
                {
                    m_IsStaticMultipleSelection = true;
                    for (int i = 1; i < values.Length; i++)
                    {
                        m_Value += ",";
                        m_Value += values[i];
                    }
                }
                else
                {
                    m_IsStaticMultipleSelection = false;
                }
            }
            else
            {
                // The flag keeps its default false here, so GetValueStringArray throws for an
                // empty input.
                m_Value = string.Empty;
            }
        }

        /// <summary>
        /// 入力値から、boolean型の値を返します。
        /// </summary>
        /// <returns>入力値（bool値）を返します。</returns>
        /// <exception cref="System.FormatException">
        /// InputControlの入力値がToggleControlの入力値ではない。
        /// </exception>
        public bool GetValueBoolean()
        {
            // ToUpper uses the current culture. "true", "True" and "TRUE" all give true, while
            // "yes" or "1" throw FormatException.
            if (TrueString == m_Value.ToUpper()) return true;
            if (FalseString == m_Value.ToUpper()) return false;
            throw new FormatException("This is not a value of ToggleControl.");
        }

        /// <summary>
        /// 入力値から、int型の値を返します。
        /// </summary>
        /// <returns>入力値（Int32型）を返します。</returns>
        /// <exception cref="System.FormatException">
        /// InputControlの入力値がNumericControlの入力値ではない。
        /// </exception>
        public Int32 GetValueInt32()
        {
            Int32 value = 0;
            // TryParse follows the current culture's number rules. "42" gives 42 and "-7" gives
            // -7, while "4.2", "" or a value beyond Int32's range throw FormatException.
            if (Int32.TryParse(m_Value, out value)) return value;
            throw new FormatException("This is not a value of NumericControl.");
        }

        /// <summary>
        /// 入力値から、string配列型の値を返します。
        /// </summary>
        /// <returns>入力値（文字列配列）を返します。</returns>
        /// <exception cref="System.FormatException">
        /// InputControlの入力値がStaticMultipleSelectionControlの入力値ではない。
        /// </exception>
        public string[] GetValueStringArray()
        {
            // Only multi-value input is accepted. Two values "A" and "B" give {"A","B"}, while a
            // single value, even one that contains commas, throws FormatException.
            if (m_IsStaticMultipleSelection)
            {
                return m_Value.Split(',');
            }
            throw new FormatException("This is not a value of StaticMultipleSelectionControl.");
        }
    }
}
