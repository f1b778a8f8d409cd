/*
 * Typed wrapper over CollectionBase that keeps Selection items in insertion order, with index
 * access, lookup by ID and a separate Limit value. Add, Remove and both indexers work through the
 * inner List, so CollectionBase rules apply: a null item throws ArgumentNullException, and an
 * index below 0 or at or past Count throws ArgumentOutOfRangeException. Limit is only stored, and
 * Add does not compare the count with it.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// MultipleSelectionControlにおける選択項目のコレクションを表します。
    /// </summary>
    public class MultipleSelectionCollection : CollectionBase
    {
        /// <summary>
        /// 選択項目の最大数です。
        /// </summary>
        private int m_Limit;

        /// <summary>
        /// 選択項目コレクションのインスタンスを初期化します。
        /// </summary>
        public MultipleSelectionCollection()
        {
        }

        /// <summary>
        /// オブジェクトをコレクションの最後に追加します。
        /// </summary>
        /// <param name="selection">追加する項目です。</param>
        /// <returns>追加先のインデックス。</returns>
        public int Add(Selection selection)
        {
            return List.Add(selection);
        }

        /// <summary>
        /// コレクションから特定のオブジェクトを削除します。
        /// </summary>
        /// <param name="selection">削除する項目です。</param>
        public void Remove(Selection selection)
        {
            // CollectionBase throws ArgumentException when the item is not in the list, so a
            // missing item is not silently ignored.
            List.Remove(selection);
        }

        /// <summary>
        /// 指定されたインデックスの項目を取得、設定します。
        /// </summary>
        /// <param name="index">項目へのインデックス位置です。</param>
        /// <exception cref="ArgumentOutOfRangeException">指定したインデックス値が0以下またはコレクションの要素数に等しいか上回っています。</exception>
        /// <exception cref="ArgumentNullException">指定したオブジェクトが null 参照です。</exception>
        /// <returns>現在のMultipleSelection</returns>
        public Selection this[int index]
        {
            get { return (Selection)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// 指定されたIDをもつ項目を取得します。
        /// </summary>
        /// <param name="id">項目のIDです。</param>
        /// <returns>該当するSelectionオブジェクト、該当するものがない場合はnull</returns>
        public Selection this[string id]
        {
            get
            {
                // Scans the items in insertion order, so with duplicate IDs the first match wins.
                // For example, with items "A", "B", "A", asking for "A" returns the item at index
                // 0. An ID that matches nothing, including any lookup on an empty collection,
                // gives null.
                foreach (Selection selection in List)
                {
                    if (selection.ID == id)
                    {
                        return selection;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// 選択できる項目数を取得、設定します。
        /// </summary>
        public int Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }
    }
}
