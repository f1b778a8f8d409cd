/*
 * Wraps CollectionBase so that IppSupportOperationInfo elements are added, removed and read back
 * by position without casting at the call site.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// IppSupportOperationInfoコレクションクラスです
    /// </summary>
    public class IppSupportOperationInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public IppSupportOperationInfoCollection()
        {
        }

        /// <summary>
        /// 追加します
        /// </summary>
        /// <param name="value">追加するオブジェクト</param>
        public int Add(IppSupportOperationInfo value)
        {
            // The returned value is the new element's zero-based index; a null element is refused
            // by CollectionBase.
            return List.Add(value);
        }

        /// <summary>
        /// 削除します
        /// </summary>
        /// <param name="info">削除するオブジェクト</param>
        public void Remove(IppSupportOperationInfo info)
        {
            // CollectionBase throws ArgumentException when the element is not in the list; when
            // equal elements repeat, only the first is removed.
            List.Remove(info);
        }

        /// <summary>
        /// コレクションのインデックスに一致する要素を返します
        /// </summary>
        /// <param name="index">インデックス</param>
        public IppSupportOperationInfo this[int index]
        {
            get
            {
                return (IppSupportOperationInfo)List[index];
            }
        }
    }
}
