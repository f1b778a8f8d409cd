/*
 * Pair of integers holding the hour and minute parts of a UTC offset, both defaulting to 0.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// UTCオフセットを扱います。
    /// </summary>
    public class UtcOffset
    {
        /// <summary>UTCオフセットの時間です。</summary>
        private int m_Hour;

        /// <summary>UTCオフセットの分です。</summary>
        private int m_Minute;

        /// <summary>
        /// UTCオフセットクラスのインスタンスを初期化します。
        /// </summary>
        public UtcOffset()
            : this(0, 0)
        {
        }

        /// <summary>
        /// UTCオフセットクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="hour">UTCオフセットの時間です。</param>
        /// <param name="minute">UTCオフセットの分です。</param>
        public UtcOffset(int hour, int minute)
        {
            // Both values are stored as given, with no range check and no normalisation. For
            // example, 0 hours and 90 minutes stays as 0 and 90 rather than becoming 1 and 30, and
            // the two parts may have different signs.
            m_Hour = hour;
            m_Minute = minute;
        }

        /// <summary>
        /// UTCオフセットの時間を取得、設定します。
        /// </summary>
        public int Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        /// <summary>
        /// UTCオフセットの分を取得、設定します。
        /// </summary>
        public int Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }
    }
}
