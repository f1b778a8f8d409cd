using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	public class DocumentChargeCollection : CollectionBase 
	{
		public DocumentChargeCollection()
		{
		}

		/// <summary>
		/// Adds an instance of type DocumentCharge to the end of this CollectionBase. 
		/// </summary>
		/// <param name="documentAccount">Added to the end of the CollectionBase.</param>
		public int Add(DocumentCharge documentAccount)
		{
			return List.Add(documentAccount); 
		}

		/// <summary>
		/// Returns the first charge whose size matches, or null when none does. Duplicate sizes are
		/// not blocked when added.
		/// </summary>
		public DocumentCharge this[PaperSizeType size]
		{
			get
			{
				foreach (DocumentCharge current in this.List)
				{
					if (current.Size == size)
					{
						return current;
					}
				}
				return null;
			}
		}

	}
}
