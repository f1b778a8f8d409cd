namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	using System;
	using System.Collections;
	
	/// <summary>
	/// ArrayList for RawInfo(MFP Information class)
	/// </summary>
	public class RawInfoCollection : CollectionBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public RawInfoCollection()
		{
		}

		/// <summary>
		/// Add RawInfo object
		/// </summary>
		/// <param name="value">added RawInfo object</param>
		public Int32 Add(RawInfo value)
		{
			// Returns the index at which the item was placed; CollectionBase allows duplicates and
			// null.
			return List.Add(value);
		}

		/// <summary>
		/// Remove RawInfo object
		/// </summary>
		/// <param name="info">removed RawInfo object</param>
		public void Remove(RawInfo info)
		{
			// CollectionBase throws ArgumentException if the item is not in the list.
			List.Remove(info);
		}

		
		/// <summary>
		/// RawInfo object
		/// </summary>
		/// <param name="index">array index</param>
		/// <returns>RawInfo object</returns>
		public RawInfo this[Int32 index]
		{
			get
			{
				// An out-of-range index throws ArgumentOutOfRangeException from the underlying
				// list.
				return (RawInfo)(List[index]);
			}
		}
	}
}
