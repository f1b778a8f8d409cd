using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// LPRキュー情報コレクションクラスです
    /// </summary>
    public class LprQueueInfoCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public LprQueueInfoCollection()
        {
        }

        /// <summary>
        /// 追加します
        /// </summary>
        /// <param name="value">追加するオブジェクト</param>
        public int Add(LprQueueInfo value)
        {
            // Returns the index of the added item. Null and duplicate items are accepted.
            return List.Add(value);
        }

        /// <summary>
        /// 削除します
        /// </summary>
        /// <param name="info">削除するオブジェクト</param>
        public void Remove(LprQueueInfo info)
        {
            // Throws ArgumentException if the item is not in the collection.
            List.Remove(info);
        }

        /// <summary>
        /// コレクションのインデックスに一致するLPRキュー情報を返します
        /// </summary>
        /// <param name="index">インデックス</param>
        public LprQueueInfo this[int index]
        {
            get
            {
                // A bad index throws ArgumentOutOfRangeException.
                return (LprQueueInfo)List[index];
            }
        }
    }
}
