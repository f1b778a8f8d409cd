/*
 * Keeps DirectoryControl objects in CollectionBase's list and finds them either by position or by
 * control ID. Add and the integer indexer go straight to the underlying list, so insertion order
 * is lookup order. The string indexer walks that order and returns the first entry whose ID
 * matches.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// DirectoryControlオブジェクトのコレクションクラスです。
    /// </summary>
    public class DirectoryControlCollection : CollectionBase
    {
        /// <summary>
        /// DirectoryControlCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        public DirectoryControlCollection()
            : base()
        {
        }

        /// <summary>
        /// 指定したDirectoryControlオブジェクトをコレクションの末尾に追加します。
        /// </summary>
        /// <param name="directory">ディレクトリ情報コントロール。</param>
        /// <returns>コレクションの指定されたインデックス。</returns>
        public int Add(DirectoryControl directory)
        {
            // Returns the new item's zero-based index; a null directory is rejected by
            // CollectionBase with ArgumentNullException.
            return List.Add(directory);
        }

        /// <summary>
        /// 指定したDirectoryControlオブジェクトをコレクションから削除します。
        /// </summary>
        /// <param name="directory">ディレクトリ情報コントロール。</param>
        public void Remove(DirectoryControl directory)
        {
            // Throws ArgumentException when directory is not in the list.
            List.Remove(directory);
        }

        /// <summary>
        /// 指定したインデックスのDirectoryControlオブジェクトを取得または設定します。
        /// </summary>
        /// <param name="index">取得または設定する要素の、ゼロを基点とするインデックス。</param>
        /// <returns>指定したindexに格納されているDirectoryControlオブジェクト。</returns>
        public DirectoryControl this[int index]
        {
            get
            {
                return ((DirectoryControl)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// 指定したIDのDirectoryControlオブジェクトを取得します。
        /// </summary>
        /// <param name="controlID">ディレクトリ情報コントロールのコントロールID。</param>
        /// <returns>指定したcontrolIDに格納されているDirectoryControlオブジェクト。</returns>
        public DirectoryControl this[string controlID]
        {
            get
            {
                // Compares IDs with ordinal string equality; if two entries share an ID, the one
                // added first is returned.
                foreach (DirectoryControl directory in List)
                {
                    if (directory.ID == controlID)
                    {
                        return directory;
                    }
                }
                // A missing ID gives null, so callers must check the result before using it.
                return null;
            }
        }
    }
}
