/*
 * A ListControl that also carries the ID of a destination screen; both constructors pass the ID
 * through ListControl's check that the trimmed length is 1 to 16.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// ディレクトリ情報を表示するコントロールを格納するクラスです。
    /// </summary>
    public class DirectoryControl : ListControl
    {
        /// <summary>
        /// Neither constructor sets this, so it starts as null, whereas PanelButton starts its
        /// NextScreenID as an empty string.
        /// </summary>
        private string m_NextScreenID;
        /// <summary>
        /// 遷移先の画面IDを取得または設定します。
        /// </summary>
        public string NextScreenID
        {
            get { return m_NextScreenID; }
            set { m_NextScreenID = value; }
        }

        /// <summary>
        /// DirectoryControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        public DirectoryControl()
            : this("Directory", "Directory")
        {
        }

        /// <summary>
        /// DirectoryControlクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">コントロールID。</param>
        /// <param name="name">コントロールに表示する文字列。</param>
        public DirectoryControl(string id, string name)
            : base(id, name)
        {
        }
    }
}
