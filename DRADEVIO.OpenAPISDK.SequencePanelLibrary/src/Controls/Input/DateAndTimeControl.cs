/*
 * An InputControl for a date and time. It holds the year, month, day, hour and minute as separate
 * integers, together with a UTC offset, a display format and a rule for how the value is set. The
 * three-argument constructor runs InputControl's ID check first, then sets the control's Type to
 * DateAndTime and fills in defaults. The parameterless constructor forwards fixed strings to it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// 日時を表す文字列を入力するコントロールを格納するクラスです。
    /// </summary>
    public class DateAndTimeControl : InputControl
    {
        /// <summary>
        /// Year, Month, Day, Hour and Minute are not set by the constructors, so each starts at 0.
        /// No setter checks ranges such as 1 to 12 for Month.
        /// </summary>
        private int m_Year;
        /// <summary>
        /// 年を取得または設定します。
        /// </summary>
        public int Year
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        private int m_Month;
        /// <summary>
        /// 月を取得または設定します。
        /// </summary>
        public int Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        private int m_Day;
        /// <summary>
        /// 日を取得または設定します。
        /// </summary>
        public int Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        private int m_Hour;
        /// <summary>
        /// 時を取得または設定します。
        /// </summary>
        public int Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        private int m_Minute;
        /// <summary>
        /// 分を取得または設定します。
        /// </summary>
        public int Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        private UtcOffset m_UtcOffset;
        /// <summary>
        /// 入力対象となるDateTime値のタイムゾーンを取得または設定します。
        /// </summary>
        public UtcOffset UtcOffset
        {
            get { return m_UtcOffset; }
            set { m_UtcOffset = value; }
        }

        private DateTimeFormat m_DateTimeFormat;
        /// <summary>
        /// 日時フォーマットを取得または設定します。
        /// </summary>
        public DateTimeFormat DateTimeFormat
        {
            get { return m_DateTimeFormat; }
            set { m_DateTimeFormat = value; }
        }

        private DateTimeDefaultType m_DefaultType;
        /// <summary>
        /// 日時の値の設定方法を取得または設定します。
        /// </summary>
        public DateTimeDefaultType DefaultType
        {
            get { return m_DefaultType; }
            set { m_DefaultType = value; }
        }

        /// <summary>
        /// DateAndTimeControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        /// <param name="name">コントロールに表示する文字列。</param>
        /// <param name="message">コントロールに表示するメッセージ。</param>
        public DateAndTimeControl(string id, string name, string message)
            : base(id, name, message)
        {
            // m_Type is the base class's protected field. Assigning it here is the only way Type
            // reports DateAndTime, since Type has no setter.
            m_Type = InputControlType.DateAndTime;
            // Each control gets its own UtcOffset object, so changing one control's offset does
            // not affect another's.
            m_UtcOffset = new UtcOffset();
            m_DateTimeFormat = DateTimeFormat.DateTime;
            // The defaults are DateTimeFormat.DateTime and DateTimeDefaultType.SpecifiedFormat;
            // callers change them through the properties after construction.
            m_DefaultType = DateTimeDefaultType.SpecifiedFormat;
        }

        /// <summary>
        /// DateAndTimeControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        public DateAndTimeControl()
            : this("DateAndTime", "DateAndTime", "Input value.")
        {
        }
    }
}
