using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	public class PaperTypeCollection : CollectionBase
	{
		public PaperTypeCollection()
		{

		}
		/// <summary>
		/// PaperTypeオブジェクトを追加する
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public int Add(PaperType type)
		{
			// Returns the index at which the item was inserted.
			return List.Add(type);
		}

		/// <summary>
		/// PaperTypeオブジェクトを削除する
		/// </summary>
		/// <param name="info"></param>
		public void Remove(PaperType info)
		{
			List.Remove(info);
		}

		/// <summary>
		/// PaperTypeオブジェクトを持っている場合はtrue.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public bool Contains(PaperType type)
		{
			// Compares by reference, so an equal but distinct PaperType is not found.
			foreach( PaperType pri in List )
			{
				// Uses reference equality, unless PaperType overloads ==.
				if( pri == type )
					return true;
			}
			return false;
		}

		/// <summary>
		/// 指定したindexを取得する
		/// </summary>
		public PaperType this[int index]
		{
			get
			{
					// An out-of-range index throws, as CollectionBase does.
					return (PaperType)this.List[index];
			}
			set
			{
				this.List[index] = value;
			}
		}
	}
}
