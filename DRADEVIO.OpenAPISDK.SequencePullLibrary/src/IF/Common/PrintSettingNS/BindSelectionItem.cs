/*
 * Holds an optional BindModeList for a print-setting Bind element. Clone copies the list, and
 * Equals treats two absent lists as equal and otherwise defers to BindModeList.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// BindSelectionItem要素
    /// </summary>
    public class BindSelectionItem
    {
        /// <summary>
        /// BindModeList要素
        /// </summary>
        private BindModeList m_BindModeList;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BindSelectionItem()
        {
            // BindModeList要素はオプション（任意）
            // この項目を個別に設定できるように処理の最後に個別に設定
            // ここではnullに
            m_BindModeList = null;
        }

        /// <summary>
        /// オブジェクトのコピーを取得する
        /// </summary>
        /// <returns>オブジェクトのコピー</returns>
        public BindSelectionItem Clone()
        {
            BindSelectionItem ret = new BindSelectionItem();
            // A null list stays null in the copy. A present one is cloned, so its BindMode array
            // is not shared.
            if (this.m_BindModeList != null)
            {
                ret.BindModeList = this.m_BindModeList.Clone();
            }

            return ret;
        }

        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <returns>true:等しい false:等しくない</returns>
        public bool Equals(BindSelectionItem obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                // BindModeListの比較
                if (((this.m_BindModeList == null) && (obj.BindModeList != null))
                    || ((this.m_BindModeList != null) && (obj.BindModeList == null)))
                {
                    return false;
                }
                else if ((this.m_BindModeList != null) && (obj.BindModeList != null))
                {
                    // Order-sensitive: the BindMode entries must match position by position.
                    if (!obj.BindModeList.Equals(this.m_BindModeList))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// プロパティ
        /// BindModeList要素
        /// </summary>
        public BindModeList BindModeList
        {
            get
            {
                return m_BindModeList;
            }

            set
            {
                // Stored by reference without copying.
                m_BindModeList = value;
            }
        }
    }
}
