/*
 * A PanelButton that adds a display name; the parameterless constructor uses the ID "InfoButton"
 * and the name "Info".
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// 印刷対象ファイルの情報を表示するボタンを格納するクラスです。
    /// </summary>
    public class PrintObjectInfoButton : PanelButton
    {
        private string m_Name;
        /// <summary>
        /// ボタンに表示する文字列を取得または設定します。
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// PrintObjectInfoButtonクラスの新しいインスタンスを初期化します。
        /// </summary>
        public PrintObjectInfoButton()
            : this("InfoButton", "Info")
        {
        }

        /// <summary>
        /// PrintObjectInfoButtonクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        /// <param name="name">ボタンに表示する文字列。</param>
        public PrintObjectInfoButton(string id, string name)
            : base(id)
        {
            // Runs after PanelButton has validated the ID, so an invalid id throws before the name
            // is stored; name itself is not checked.
            Name = name;
        }
    }
}
