/*
 * Typed CollectionBase list of StaticCustomSetting items, kept in insertion order, with index
 * access, lookup by control ID and a separate Limit count. All storage goes through the inner
 * List, so its rules hold: a null item throws ArgumentNullException, and an index below 0 or at or
 * past Count throws ArgumentOutOfRangeException. Add does not compare Count with Limit.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// Directoryコントロール独自設定を格納するコレクションです。
    /// </summary>
    public class StaticCustomSettingCollection : CollectionBase
    {
        /// <summary>コントロール独自設定の数を扱います。</summary>
        private int m_Limit;
        
        /// <summary>
        /// コントロール独自設定格納コレクションのインスタンスを初期化します。
        /// </summary>
        public StaticCustomSettingCollection()
        {
        }

        /// <summary>
        /// オブジェクトをコレクションの最後に追加します。
        /// </summary>
        /// <param name="customSetting">追加するコントロール独自設定です。</param>
        /// <returns>追加先のインデックス。</returns>
        public int Add(StaticCustomSetting customSetting)
        {
            return List.Add(customSetting);
        }

        /// <summary>
        /// コレクションから特定のオブジェクトを削除します。
        /// </summary>
        /// <param name="customSetting">削除するコントロール独自設定です。</param>
        public void Remove(StaticCustomSetting customSetting)
        {
            // CollectionBase throws ArgumentException when the item is not present.
            List.Remove(customSetting);
        }

        /// <summary>
        /// 指定されたインデックスの要素を取得、設定します。
        /// </summary>
        /// <param name="index">要素へのインデックス位置です。</param>
        /// <exception cref="ArgumentOutOfRangeException">指定したインデックス値が0以下またはコレクションの要素数に等しいか上回っています。</exception>
        /// <exception cref="ArgumentNullException">指定したオブジェクトが null 参照です。</exception>
        public StaticCustomSetting this[int index]
        {
            get { return (StaticCustomSetting)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// 指定されたコントロールIDをもつ要素を取得します。
        /// </summary>
        /// <param name="controlID">コントロールIDです。</param>
        public StaticCustomSetting this[string controlID]
        {
            get
            {
                // Scans from the start and returns the first item whose ID equals controlID, using
                // ordinal string equality. A miss, or any lookup on an empty list, gives null.
                foreach (StaticCustomSetting customSetting in List)
                {
                    if (customSetting.ID == controlID)
                    {
                        return customSetting;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// 選択数を取得、設定します。
        /// </summary>
        public int Limit
        {
            get { return m_Limit; }
            set { m_Limit = value; }
        }
    }
}
