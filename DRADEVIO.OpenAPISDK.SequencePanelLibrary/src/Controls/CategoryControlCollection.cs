/*
 * Keeps CategoryControl objects in CollectionBase's list and finds them either by position or by
 * control ID. Add and the integer indexer work directly on the underlying list, so the order of
 * insertion is the order of lookup. The string indexer scans in that order and takes the first ID
 * that matches.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// CategoryControlオブジェクトのコレクションクラスです。
    /// </summary>
    public class CategoryControlCollection : CollectionBase
    {
        /// <summary>
        /// CategoryControlCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        public CategoryControlCollection()
            : base()
        {
        }

        /// <summary>
        /// 指定したCategoryControlオブジェクトをコレクションの末尾に追加します。
        /// </summary>
        /// <param name="category">ディレクトリ情報コントロール。</param>
        /// <returns>コレクションの指定されたインデックス。</returns>
        public int Add(CategoryControl category)
        {
            // Returns the new item's zero-based index; CollectionBase rejects a null category with
            // ArgumentNullException.
            return List.Add(category);
        }

        /// <summary>
        /// 指定したCategoryControlオブジェクトをコレクションから削除します。
        /// </summary>
        /// <param name="category">ディレクトリ情報コントロール。</param>
        public void Remove(CategoryControl category)
        {
            // Throws ArgumentException if category is not in the list.
            List.Remove(category);
        }

        /// <summary>
        /// 指定したインデックスのCategoryControlオブジェクトを取得または設定します。
        /// </summary>
        /// <param name="index">取得または設定する要素の、ゼロを基点とするインデックス。</param>
        /// <returns>指定したindexに格納されているCategoryControlオブジェクト。</returns>
        public CategoryControl this[int index]
        {
            get
            {
                return ((CategoryControl)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// 指定したIDのCategoryControlオブジェクトを取得します。
        /// </summary>
        /// <param name="controlID">カテゴリ情報コントロールのコントロールID。</param>
        /// <returns>指定したcontrolIDに格納されているCategoryControlオブジェクト。</returns>
        public CategoryControl this[string controlID]
        {
            get
            {
                // Linear scan comparing IDs with ordinal string equality, so "Cat" and "cat"
                // differ; with duplicate IDs the earliest added entry wins.
                foreach (CategoryControl category in List)
                {
                    if (category.ID == controlID)
                    {
                        return category;
                    }
                }
                // An unknown ID yields null rather than an exception, unlike SelectionCollection's
                // string indexer.
                return null;
            }
        }
    }
}
