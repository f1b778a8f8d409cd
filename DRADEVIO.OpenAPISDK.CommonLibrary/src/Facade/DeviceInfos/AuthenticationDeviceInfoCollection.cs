/*
 * Wraps CollectionBase so that elements are added, removed and read back as
 * AuthenticationDeviceInfo, in insertion order. The typed indexer reads by position and offers no
 * setter.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 認証装置情報情報コレクションクラスです
    /// </summary>
    public class AuthenticationDeviceInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public AuthenticationDeviceInfoCollection()
        {
        }

        /// <summary>
        /// 追加します
        /// </summary>
        /// <param name="value">追加するオブジェクト</param>
        public int Add(AuthenticationDeviceInfo value)
        {
            // Returns the zero-based position the element landed at; CollectionBase rejects a null
            // element with ArgumentNullException.
            return List.Add(value);
        }

        /// <summary>
        /// 削除します
        /// </summary>
        /// <param name="info">削除するオブジェクト</param>
        public void Remove(AuthenticationDeviceInfo info)
        {
            List.Remove(info);
        }

        /// <summary>
        /// コレクションのインデックスに一致する認証装置情報を返します
        /// </summary>
        /// <param name="index">インデックス</param>
        public AuthenticationDeviceInfo this[int index]
        {
            get
            {
                // Reads by position, so an index outside 0 to Count-1 throws
                // ArgumentOutOfRangeException.
                return (AuthenticationDeviceInfo)List[index];
            }
        }
    }
}
