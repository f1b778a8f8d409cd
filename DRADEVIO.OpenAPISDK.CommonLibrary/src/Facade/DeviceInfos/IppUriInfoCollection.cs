using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// IppUri情報をコレクションで管理するクラス。
	/// </summary>
	public class IppUriInfoCollection : CollectionBase
	{
		public IppUriInfoCollection()
		{

		}

		/// <summary>
		/// IppUri情報を追加する
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public int Add(IppUriInfo value)
		{
			// Returns the index of the new entry.
			return List.Add(value);
		}
		
		/// <summary>
		/// 指定した情報を削除する
		/// </summary>
		/// <param name="info"></param>
		public void Remove(InterpreterInfo info)
		{
			List.Remove(info);
		}

		/// <summary>
		/// 指定したIppUri情報を削除する
		/// </summary>
		/// <param name="info"></param>
		public void Remove(IppUriInfo info)
		{
			List.Remove(info);
		}

		/// <summary>
		/// 指定したindexを取得する
		/// </summary>
		public IppUriInfo this[int index]
		{
			get
			{
				// The cast fails if the stored object is not an IppUriInfo.
				return (IppUriInfo)List[index];
			}
		}
	}
}
