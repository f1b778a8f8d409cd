/*
 * Extends the list control with one extra value, the ID of the screen to move to next. The
 * parameterless constructor passes "Category" as both the id and the name to the base constructor.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// カテゴリ型リストコントロールクラスです。
    /// </summary>
    public class CategoryControl: ListControl
    {
        /// <summary>次に遷移する画面のIDです。</summary>
        private string m_NextScreenID;

        /// <summary>
        /// リストコントロールクラスのインスタンスを初期化します。
        /// </summary>
        public CategoryControl()
            : this("Category", "Category")
        {
        }

        /// <summary>
        /// リストコントロールクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">List要素のid属性の値です。</param>
        /// <param name="name">List要素のname属性の値です。</param>
        public CategoryControl(string id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// NextScreenIDを取得、設定します。
        /// </summary>
        public string NextScreenID
        {
            // Neither constructor sets this field, so it stays null until a caller assigns a
            // screen ID.
            get { return m_NextScreenID; }
            set { m_NextScreenID = value; }
        }
    }
}
