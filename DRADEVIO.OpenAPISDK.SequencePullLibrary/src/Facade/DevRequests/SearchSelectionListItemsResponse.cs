using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 選択項目一覧要求応答内容をあらわします。
    /// </summary>
    public class SearchSelectionListItemsResponse : SelectionListItemsResponse
    {
        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        public SearchSelectionListItemsResponse() : base() { }
    }
}
