/*
 * Keeps PrintObject entries in CollectionBase's list and gives typed access by position or ID. It
 * can also delete the files the entries point to. DeleteAll and Delete remove each file with
 * File.Delete before dropping the entry, so the list and the files on disk change together.
 */
using System.Collections;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// PrintObjectオブジェクトのコレクションクラスです。
    /// </summary>
    public class PrintObjectCollection : CollectionBase
    {
        /// <summary>
        /// PrintObjectCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        public PrintObjectCollection()
            : base()
        {
        }

        /// <summary>
        /// 指定したPrintObjectオブジェクトをコレクションの末尾に追加します。
        /// </summary>
        /// <param name="printObject">抽出対象ファイルコントロール。</param>
        /// <returns>コレクションの指定されたインデックス。</returns>
        public int Add(PrintObject printObject)
        {
            // Returns the new item's index; CollectionBase rejects null with
            // ArgumentNullException.
            return this.List.Add(printObject);
        }

        /// <summary>
        /// 指定したPrintObjectオブジェクトをコレクションから削除します。
        /// </summary>
        /// <param name="printObject">抽出対象ファイルコントロール。</param>
        public void Remove(PrintObject printObject)
        {
            // Removes the entry only; the file at its FilePath stays, unlike with Delete. Throws
            // ArgumentException if printObject is not in the list.
            this.List.Remove(printObject);
        }

        /// <summary>
        /// 指定したインデックスのPrintObjectオブジェクトを取得または設定します。
        /// </summary>
        /// <param name="index">取得または設定する要素の、ゼロを基点とするインデックス。</param>
        /// <returns>指定したindexに格納されているPrintObjectオブジェクト。</returns>
        public PrintObject this[int index]
        {
            get
            {
                return ((PrintObject)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }

        /// <summary>
        /// 指定したIDのPrintObjectオブジェクトを取得します。
        /// </summary>
        /// <param name="controlID">コントロールID。</param>
        /// <returns>指定したcontrolIDに格納されているPrintObjectオブジェクト。</returns>
        public PrintObject this[string controlID]
        {
            get
            {
                // Returns the first entry with a matching ID, or null when none matches.
                foreach (PrintObject printObject in this.List)
                {
                    if (printObject.ID == controlID)
                    {
                        return printObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// コレクション内のファイルを全て削除します。
        /// </summary>
        public void DeleteAll()
        {
            // File.Delete does nothing for a path that does not exist, but it throws for a null or
            // invalid path or a file in use. If that happens midway, the earlier files are already
            // gone and Clear is not reached, so the list still holds every entry.
            foreach (PrintObject printObject in this)
            {
                File.Delete(printObject.FilePath);
            }
            // The list is emptied only after every file was deleted.
            this.Clear();

        }

        /// <summary>
        /// 指定したIDのファイルを削除し、コレクションからも削除します。
        /// </summary>
        /// <param name="controlID">コントロールID。</param>
        public void Delete(string controlID)
        {
            // Only the first entry with the ID is handled, and an unknown ID does nothing. The
            // break is needed because removing from the list while its enumerator is in use would
            // make the next MoveNext throw InvalidOperationException.
            foreach (PrintObject printObject in this)
            {
                if (controlID == printObject.ID)
                {
                    // The file is deleted before the entry is removed, so a failing delete leaves
                    // the entry in the list.
                    File.Delete(printObject.FilePath);
                    this.Remove(printObject);
                    break;
                }
            }
        }
    }
}
