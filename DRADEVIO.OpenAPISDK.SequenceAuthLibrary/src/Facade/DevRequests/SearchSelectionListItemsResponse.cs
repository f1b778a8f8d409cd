/*
 * Adds nothing to SelectionListItemsResponse and behaves exactly like it under a separate type.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	public class SearchSelectionListItemsResponse : SelectionListItemsResponse
	{
		public SearchSelectionListItemsResponse() : base()
		{
		}
	}
}
