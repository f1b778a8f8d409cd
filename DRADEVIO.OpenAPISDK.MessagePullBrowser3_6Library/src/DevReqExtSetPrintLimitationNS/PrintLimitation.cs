/*
 * Holds color and black-and-white print limits as strings; Clone copies them into a new instance,
 * and Equals compares ColorPrint first, then BwPrint.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtSetPrintLimitationNS
{
    /// <summary>
    /// プリント制限する数量を示すデータ本体。
    /// </summary>
    public partial class PrintLimitation
    {
        /// <summary>
        /// Both counts are stored as text, not numbers, so nothing here parses them or checks their
        /// range.
        /// </summary>
        private string m_ColorPrint;
        private string m_BwPrint;
        /// <summary>コンストラクタ</summary>
        public PrintLimitation()
        {
            /* 値型, enum型, Array(List)はnewしない */
            /* 配列のAdd()メソッドは定義しない */
            /* Array(List)にModeList型で定義されて場合はClone()メソッドコメント参照 */
            /* 非配列は初期化する */
            OnConstruct();
        }
        /// <summary>メッセージに変化があった場合は、自動生成部分を見直してください。</summary>
        partial void OnConstruct();
        /// <summary>
        /// インスタンスをコピーします。
        /// </summary>
        /// <returns>コピーされたインスタンス</returns>
        public PrintLimitation Clone()
        {
            // The copy is a new instance built through the constructor, so OnConstruct runs before
            // the two strings are assigned.
            PrintLimitation printLimitation = new PrintLimitation();
            printLimitation.ColorPrint = m_ColorPrint;
            printLimitation.BwPrint = m_BwPrint;
            return printLimitation;
        }
        /// <summary>
        /// インスタンス同士のデータを比較します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(PrintLimitation obj)
        {
            if (obj != null)
            {
                // Equality is textual: "10" and "010" are different limits even though they read
                // as the same number.
                if ((m_ColorPrint == null && obj.ColorPrint != null) || (m_ColorPrint != null && obj.ColorPrint == null)) return false;
                else if (m_ColorPrint != null && obj.ColorPrint != null)
                {
                    if (!obj.ColorPrint.Equals(m_ColorPrint)) return false;
                }
                // Reached only when ColorPrint matched; a difference here alone is enough to
                // return false.
                if ((m_BwPrint == null && obj.BwPrint != null) || (m_BwPrint != null && obj.BwPrint == null)) return false;
                else if (m_BwPrint != null && obj.BwPrint != null)
                {
                    if (!obj.BwPrint.Equals(m_BwPrint)) return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        /// <summary>プリント数(カラー)を取得または設定します。</summary>
        public string ColorPrint
        {
            get { return m_ColorPrint; }
            // Any string is accepted, including one that is not a number.
            set { m_ColorPrint = value; }
        }
        /// <summary>プリント数(白黒)を取得または設定します。</summary>
        public string BwPrint
        {
            get { return m_BwPrint; }
            set { m_BwPrint = value; }
        }
    }
}
