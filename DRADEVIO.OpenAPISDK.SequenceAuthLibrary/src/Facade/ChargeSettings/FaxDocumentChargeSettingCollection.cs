/*
 * A non-generic CollectionBase list of FaxDocumentChargeSetting objects whose indexer finds an
 * item by its ID rather than by its position. Add does not check for duplicate IDs.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// FAX送信の用紙料金設定クラスのコレクションクラスです。
    /// </summary>
    public class FaxDocumentChargeSettingCollection : CollectionBase
    {
        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        public FaxDocumentChargeSettingCollection()
        {
        }

        #endregion

        #region メソッド

        ///<summary>
        ///FAX送信の用紙料金設定情報クラスをコレクションに追加します。
        ///</summary>
        ///<param name="credit">追加するFAX送信の用紙料金設定情報クラスのオブジェクト</param>
        ///<remarks>Add メソッドは、FAX送信の用紙料金設定情報クラスをコレクションに追加します。</remarks>
        public int Add(FaxDocumentChargeSetting credit)
        {
            // Returns the position at which the item was stored. The same ID can be added more
            // than once.
            return List.Add(credit);
        }
        #endregion

        #region プロパティ

        ///<summary>
        ///用紙料金IDに対応したFAX送信の用紙料金設定情報クラスを取得します。
        ///</summary>
        ///<param name="documentSizeID">用紙料金ID(1～)</param>
        ///<returns>用紙料金IDに対応したFAX送信の用紙料金設定情報クラス</returns>
        public FaxDocumentChargeSetting this[int documentSizeID]
        {
            get
            {
                // Linear scan in insertion order. If two items both have ID 2, this[2] returns the
                // one added first.
                foreach (FaxDocumentChargeSetting tmp in List)
                {
                    if (tmp.ID == documentSizeID)
                    {
                        return tmp;
                    }
                }
                // An unknown ID gives null instead of an exception, so callers must check the
                // result.
                return null;
            }
        }
        #endregion
    }

}
