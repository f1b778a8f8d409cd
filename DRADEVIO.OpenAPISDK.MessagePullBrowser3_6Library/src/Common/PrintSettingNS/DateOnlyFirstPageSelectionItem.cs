/*
 * Holds one DateOnlyFirstPageModeList as a print-setting option item. Clone produces a new item
 * whose list is the result of the list's own Clone. Equals checks that both items have a list or
 * both lack one, and then delegates to the list's Equals.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 日付刻印（１枚目のみ）動作可能機能項目
    /// </summary>
    public class DateOnlyFirstPageSelectionItem
    {
    
        #region private field
        /// <summary>
        /// 日付刻印（１枚目のみ）モードリスト
        /// </summary>
        private DateOnlyFirstPageModeList m_DateOnlyFirstPageModeList;

        #endregion
        #region property
        /// <summary>
        /// 日付刻印（１枚目のみ）モードリスト
        /// </summary>
        public DateOnlyFirstPageModeList DateOnlyFirstPageModeList
        {
            get
            {
                return m_DateOnlyFirstPageModeList;
            }
            set
            {
                m_DateOnlyFirstPageModeList = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// DateOnlyFirstPageSelectionItemクラスのデフォルトコンストラクタです．
        /// </summary>
        public DateOnlyFirstPageSelectionItem()
        {
            // DateOnlyFirstPageModeList
            m_DateOnlyFirstPageModeList = null;
        }
    
        #endregion
        #region method
        /// <summary>
        /// DateOnlyFirstPageSelectionItemのコピーです
        /// </summary>
        /// <returns>コピーしたDateOnlyFirstPageSelectionItem</returns>
        public DateOnlyFirstPageSelectionItem Clone()
        {
            // The constructor leaves the list null, so copying from an item with a null list needs
            // no further work.
            DateOnlyFirstPageSelectionItem tmpDateOnlyFirstPageSelectionItem = new DateOnlyFirstPageSelectionItem();
            // DateOnlyFirstPageModeList
            if(m_DateOnlyFirstPageModeList != null)
            {
                // The copy receives the result of the list's Clone rather than sharing this item's
                // list reference.
                tmpDateOnlyFirstPageSelectionItem.DateOnlyFirstPageModeList = m_DateOnlyFirstPageModeList.Clone();
            }
            return tmpDateOnlyFirstPageSelectionItem;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象DateOnlyFirstPageSelectionItemクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(DateOnlyFirstPageSelectionItem obj)
        {
            // A null argument returns false at once, before any member is read.
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                // One side with a list and the other without one means the items differ.
                if (m_DateOnlyFirstPageModeList != null && obj.DateOnlyFirstPageModeList == null ||
                    m_DateOnlyFirstPageModeList == null && obj.DateOnlyFirstPageModeList != null)
                {
                    return false;
                }
                else if (m_DateOnlyFirstPageModeList != null && obj.DateOnlyFirstPageModeList != null)
                {
                    // Equality of the two lists is left to the argument list's Equals, called with
                    // this item's list as its argument.
                    if (!obj.DateOnlyFirstPageModeList.Equals(m_DateOnlyFirstPageModeList))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached when both lists are null or compare equal.
            return true;
        }
        #endregion

    }
}
