/*
 * A typed list of special address charges built on CollectionBase. Both Add overloads append to
 * its inner list, and the indexer casts entries back to SpecialAddressCharge.
 */
using System.Collections.Generic;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// 特定先アドレスのチャージ設定コレクションを表す。
    /// </summary>
    public class SpecialAddressChargeCollection : CollectionBase
    {
        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        public SpecialAddressChargeCollection()
            : base()
        { }

        /// <summary>
        /// 末尾に要素を追加する。
        /// </summary>
        /// <param name="id">特定先アドレスID</param>
        /// <param name="credit">チャージ額</param>
        /// <returns>挿入位置</returns>
        public int Add(int id, decimal credit)
        {
            // Wraps the id and charge in a new SpecialAddressCharge and returns its zero-based
            // position, which is 0 for the first add to an empty collection.
            return List.Add(new SpecialAddressCharge(id, credit));
        }

        /// <summary>
        /// 末尾に要素を追加する。
        /// </summary>
        /// <param name="credit">チャージ額</param>
        /// <returns>挿入位置</returns>
        public int Add(SpecialAddressCharge credit)
        {
            return List.Add(credit);
        }                        

        /// <summary>
        /// 指定したインデックスに格納されている要素を取得または設定する。
        /// </summary>
        /// <param name="index">ゼロから始まるインデックス</param>
        /// <returns>インデックスに格納されている要素</returns>
        public SpecialAddressCharge this[int index]
        {
            // An index outside 0 to Count − 1 throws ArgumentOutOfRangeException from the inner
            // list.
            get { return (SpecialAddressCharge)List[index]; }
            set { List[index] = value; }
        }
    }
}
