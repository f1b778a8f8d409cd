/*
 * An input control whose type is fixed to DynamicMultipleSelection. It starts with large buttons
 * and a new SelectionCollection, so DefaultSelections is non-null until a caller replaces it.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// 選択肢を装置から問い合わせる複数選択コントロール
    /// </summary>
    public class DynamicMultipleSelectionControl : InputControl
    {
        public DynamicMultipleSelectionControl(string id, string name, string message)
            : base(id, name, message)
        {
            this.m_Type = InputControlType.DynamicMultipleSelection;
            this.ButtonSize = ButtonSize.Large;
            this.DefaultSelections = new SelectionCollection();
        }

        /// <summary>一覧のボタンの大きさ</summary>
        public ButtonSize ButtonSize { get; set; }

        /// <summary>初期選択</summary>
        public SelectionCollection DefaultSelections { get; set; }
    }
}
