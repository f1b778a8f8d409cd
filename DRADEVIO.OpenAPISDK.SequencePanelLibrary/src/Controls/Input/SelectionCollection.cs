/*
 * Keeps a list of Selection items and gives access by position or by ID, while Add, Remove and a
 * change handler work to keep a single item selected. Add selects the first item and clears the
 * others when a selected item is added later. It also subscribes OnSelectionChange to each item's
 * SelectionChange event, so one item becoming selected deselects the rest. Remove moves the
 * selection to another item before dropping a selected one. GetSelectedItem returns the selected
 * item, returns null when none is selected, and throws when the list is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// Selectionオブジェクトのコレクションクラスです。
    /// </summary>
    public class SelectionCollection : CollectionBase
    {
        /// <summary>
        /// The constructor does not set this, so it starts at 0 unless assigned; the collection
        /// itself does not read it.
        /// </summary>
        private int m_Limit;
        /// <summary>
        /// 表示する項目数を取得または設定します。
        /// </summary>
        public int Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }

        /// <summary>
        /// SelectionCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        public SelectionCollection() : base()
        {
        }

        /// <summary>
        /// 指定したSelectionオブジェクトをコレクションの末尾に追加します。
        /// </summary>
        /// <param name="selection">Selectionオブジェクト。</param>
        /// <returns>コレクションの指定されたインデックス。</returns>
        public int Add(Selection selection)
        {
            //最初に追加する項目は選択状態
            if (List.Count == 0)
            {
                //初期追加の場合 最初に追加したものが選択状態
                selection.Selected = true;
            }
            else
            {
                //追加したデータを選択状態にする場合　それまで選択されていたものは選択を解除
                if (selection.Selected)
                {
                    // Runs only for a later item that arrives already selected. Example: with [A
                    // selected], adding a selected B clears A, leaving B selected, while an
                    // unselected B leaves A as it is. A null selection fails with
                    // NullReferenceException at the Selected access, before anything is stored.
                    foreach (Selection select in List)
                    {
                        select.Selected = false;
                    }
                }
            }
            //一つの項目が選ばれたらそれ以外を未選択にするイベントを追加
            selection.SelectionChange += new SelectionChangeEventHandler(OnSelectionChange);
            // The handler is attached before the item is stored and returns the new item's
            // zero-based index.
            return List.Add(selection);
        }

        /// <summary>
        /// 指定したSelectionオブジェクトをコレクションから削除します。
        /// </summary>
        /// <param name="selection">Selectionオブジェクト。</param>
        public void Remove(Selection selection)
        {
            //削除対象のデータが選択状態だった場合、別の項目を選択するように変更する。
            if (ContainsKey(selection.ID) && this[selection.ID].Selected)
            {
                // Example: with [A selected, B, C], Remove(A) selects B, the first item whose ID
                // differs, and then removes A. An unselected item is removed without touching the
                // selection. The check looks at the first item with the same ID, which may be a
                // different object from selection.
                foreach (Selection select in List)
                {
                    //削除したデータのIDと重複しないデータを選択状態にする。
                    if (select.ID != selection.ID)
                    {
                        select.Selected = true;
                        break;
                    }
                }
            }
            // CollectionBase throws ArgumentException if selection itself is not in the list, even
            // after the selection was moved above.
            List.Remove(selection);
        }

        /// <summary>
        /// 指定したインデックスのSelectionオブジェクトを取得または設定します。
        /// </summary>
        /// <param name="index">取得または設定する要素の、ゼロを基点とするインデックス。</param>
        /// <returns>指定したindexに格納されているSelectionオブジェクト。</returns>
        public Selection this[int index]
        {
            get
            {
                // An index outside 0..Count-1 throws ArgumentOutOfRangeException.
                return ((Selection)(List[index]));
            }
            set
            {
                // Puts value straight into the list and bypasses Add, so its Selected flag is not
                // adjusted and no SelectionChange handler is attached.
                List[index] = value;
            }
        }

        /// <summary>
        /// 指定した文字列と一致するSelectionオブジェクトを取得または設定します。
        /// </summary>
        /// <param name="controlID">取得または設定する要素のコントロールID。</param>
        /// <returns>指定したcontrolIDに格納されているSelectionオブジェクト。</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">
        /// 要素にcontrolIDと一致するキーがありません。
        /// </exception>
        public Selection this[string controlID]
        {
            get
            {
                // Returns the first item whose ID matches by ordinal equality. Unlike the other
                // collections here, a missing ID throws KeyNotFoundException instead of returning
                // null.
                foreach (Selection selection in List)
                {
                    if (selection.ID == controlID)
                    {
                        return selection;
                    }
                }
                throw new KeyNotFoundException("The specified key was not present in this collection.");
            }
            set
            {
                //キーと都検索
                int index = -1;
                // The loop does not stop at a match, and IndexOf returns the first position
                // holding that object, so index ends at the position of the last item with a
                // matching ID.
                foreach (Selection select in List)
                {
                    if (select.ID == controlID)
                    {
                        index = List.IndexOf(select);
                    }
                }

                if (index >= 0)
                {
                    // Replaces the item in place, like the integer indexer, and likewise bypasses
                    // Add's selection handling.
                    List[index] = value;
                }
                else
                {
                    throw new KeyNotFoundException("The specified key was not present in this collection.");
                }
            }
        }
        
        /// <summary>
        /// 指定した文字列が表示名に含まれるSelectionオブジェクト群を取得します。
        /// </summary>
        /// <param name="keyword">表示名に含む文字列。</param>
        /// <returns>指定した文字列が含まれるSelectionオブジェクト群。</returns>
        public SelectionCollection GetSelectionByKeyword(string keyword)
        {
            // Matches are put straight into the list, not through Add, so the shared items keep
            // their Selected flags and handlers; a null keyword or a null Name throws.
            SelectionCollection selections = new SelectionCollection();
            foreach (Selection select in List)
            {
                if (select.Name.IndexOf(keyword) >= 0)
                {
                    selections.List.Add(select);
                }
            }
            return selections;
        }

        /// <summary>
        /// 指定したコントロールIDがコレクション内に存在するかどうかを調べます。
        /// </summary>
        /// <param name="controlID">検索対象のコントロールID。</param>
        /// <returns>指定したコントロールIDが存在する場合は true; それ以外の場合は false。</returns>
        public bool ContainsKey(string controlID)
        {
            // Uses ordinal ID comparison; an empty collection returns false.
            foreach (Selection select in List)
            {
                if (select.ID == controlID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 現在選択しているSelectionオブジェクトを取得します。
        /// </summary>
        /// <returns>現在選択しているSelectionオブジェクト。</returns>
        /// <exception cref="System.InvalidOperationException">
        /// 要素がひとつもありません。
        /// </exception>
        public Selection GetSelectedItem()
        {
            // If more than one item ended up selected, for example after replacements through the
            // indexers, the earliest one is returned.
            foreach (Selection select in List)
            {
                if (select.Selected)
                {
                    return select;
                }
            }

            // Separates two cases: a non-empty list with nothing selected returns null, while an
            // empty list throws InvalidOperationException, which DynamicSelectionControl's getters
            // catch.
            if (List.Count > 0)
            {
                return null;
            }
            else
            {
                throw new InvalidOperationException("This collection is empty.");
            }
        }
        
        /// <summary>
        /// 一つの項目が選ばれたらそれ以外を未選択にする処理
        /// </summary>
        private void OnSelectionChange(string ID)
        {
            //自分以外の項目を未選択にする
            foreach (Selection select in List)
            {
                // ID is the ID of the item that raised the event. Every item with a different ID
                // is cleared, while items sharing that ID keep their flags.
                if (select.ID != ID)
                {
                    select.Selected = false;
                }
            }
        }
    }
}
