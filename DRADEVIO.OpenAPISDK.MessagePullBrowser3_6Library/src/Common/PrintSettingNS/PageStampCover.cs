/*
 * Holds a cover-page setting as a string Value plus a nested PageStampCoverSelectionItem. Clone
 * shares the string and deep-copies the nested item through its own Clone. Equals compares Value
 * ordinally and then the nested item, with a null equal only to another null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 表紙を挿入するときの表紙面情報を表すクラス</summary>
    public class PageStampCover
    {
        // Field情報
        private string m_Value;
        private PageStampCoverSelectionItem m_PageStampCoverSelectionItem;

        /// <summary>
        /// コンストラクタです。</summary>
        public PageStampCover()
        {
            // The nested item starts as null, and Value keeps its default of null.
            m_PageStampCoverSelectionItem = null;
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public PageStampCover Clone()
        {
            PageStampCover result = new PageStampCover();
            // Sharing the immutable string reference is enough for an independent copy.
            result.Value = m_Value;
            // A null item stays null in the copy and is not turned into an empty object.
            if (m_PageStampCoverSelectionItem != null)
            {
                result.PageStampCoverSelectionItem = m_PageStampCoverSelectionItem.Clone();
            }
            return result;
        }

        /// <summary>
        /// オブジェクトが同じ情報を持っているか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(PageStampCover obj)
        {
            bool result = false;

            // A null obj skips to the false result.
            if (obj != null)
            {
                // string
                if (m_Value == null && obj.Value != null ||
                    m_Value != null && obj.Value == null)
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null)
                {
                    // Example: a Value of "Front" against "front" returns false, because
                    // string.Equals is ordinal and case-sensitive.
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }

                // unknown
                if (m_PageStampCoverSelectionItem == null && obj.PageStampCoverSelectionItem != null ||
                    m_PageStampCoverSelectionItem != null && obj.PageStampCoverSelectionItem == null)
                {
                    return false;
                }
                else if(m_PageStampCoverSelectionItem != null && obj.PageStampCoverSelectionItem != null)
                {
                    // The other object's item Equals decides, using this object's item as the
                    // argument.
                    if (!obj.PageStampCoverSelectionItem.Equals(m_PageStampCoverSelectionItem))
                    {
                        return false;
                    }
                }

                // Both members matched, each either null on both sides or equal.
                return true;
            }
            return result;
        }

        /// <summary>
        /// Value値を取得、設定を行います。</summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// PageStampCoverSelectionItemXMLElementを一つずつ取得する。</summary>
        public PageStampCoverSelectionItem PageStampCoverSelectionItem
        {
            get
            {
                return m_PageStampCoverSelectionItem;
            }
            set
            {
                // Stores the reference without cloning, so the caller's later changes to the item
                // show up here.
                m_PageStampCoverSelectionItem = value;
            }
        }
    }
}
