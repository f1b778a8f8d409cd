using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// インタープリター情報をコレクションで管理するクラスです。
	/// </summary>
	public class InterpreterInfoCollection : CollectionBase
	{
		public InterpreterInfoCollection()
		{

		}

		/// <summary>
		/// プリント可否情報を追加する
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public int Add(InterpreterInfo value)
		{
			// Returns the index of the new entry.
			return List.Add(value);
		}
		
		/// <summary>
		/// プリント可否情報を削除する
		/// </summary>
		/// <param name="info"></param>
		public void Remove(InterpreterInfo info)
		{
			List.Remove(info);
		}

		/// <summary>
		/// 指定したindexを取得する
		/// </summary>
		public InterpreterInfo this[int index]
		{
			get
			{
				// The cast fails if the stored object is not an InterpreterInfo.
				return (InterpreterInfo)List[index];
			}
		}
	}
}
