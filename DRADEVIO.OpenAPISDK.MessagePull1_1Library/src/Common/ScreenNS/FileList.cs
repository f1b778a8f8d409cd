/*
 * Describes list display settings: a list type string plus optional CustomSetting,
 * DynamicLinkButton and DeleteButton children. Clone makes a new instance whose present children
 * are copies made by each child's own Clone, so replacing or editing the copy's children leaves
 * this instance's fields untouched. Equals compares list type, custom setting, dynamic link button
 * and delete button in that order, stopping at the first difference; a child null on both sides
 * matches, and a child null on one side does not. Child comparison rests on each child type's
 * Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.LinkButtonNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScreenNS
{
    /// <summary>
    /// 一覧表示設定情報 XmlElement : pr:FileList
    /// </summary>
    public class FileList
    {
        #region フィールド

        /// <summary>
        /// List type text, compared as an exact, case-sensitive string.
        /// </summary>
        private string m_ListType;
        private CustomSetting m_CustomSetting;
        /// <summary>
        /// Typed as LinkButton although exposed as DynamicLinkButton; Clone and Equals handle it
        /// through LinkButton's own Clone and Equals.
        /// </summary>
        private LinkButton m_DynamicLinkButton;
        private DeleteButton m_DeleteButton;

        #endregion

        #region アクセサ

        //一覧種別
        public string ListType
        {
            get
            {
                return m_ListType;
            }
            set
            {
                m_ListType = value;
            }
        }

        //カスタム一覧表示設定
        public CustomSetting CustomSetting
        {
            get
            {
                return m_CustomSetting;
            }
            set
            {
                m_CustomSetting = value;
            }
        }


        //ダイナミックリンクボタン表示機能情報
        public LinkButton DynamicLinkButton
        {
            get
            {
                return m_DynamicLinkButton;
            }
            set
            {
                m_DynamicLinkButton = value;
            }
        }
        //削除ボタン表示機能情報
        public DeleteButton DeleteButton
        {
            get
            {
                return m_DeleteButton;
            }
            set
            {
                m_DeleteButton = value;
            }
        }

        #endregion

        #region 処理

        /// <summary>
        /// 一覧表示設定情報のコンストラクタ
        /// Nullを設定する
        /// </summary>
        public FileList()
        {
            // Children start absent; the assignments match the default null of reference fields.
            m_CustomSetting = null;
            m_DynamicLinkButton = null;
            m_DeleteButton = null;
        }

        /// <summary>
        /// 一覧表示設定情報の値をそのまま複製するメソッド
        /// </summary>
        /// <returns>一覧表示設定情報のインスタンス</returns>
        public FileList Clone()
        {
            FileList obj = new FileList();

            // The list type string is shared; strings are immutable, so this needs no copy.
            obj.ListType = m_ListType;

            // Each child is copied only when present; a null child stays null in the new instance.
            if (m_CustomSetting != null)
            {
                obj.CustomSetting = m_CustomSetting.Clone();
            }
            if (m_DynamicLinkButton != null)
            {
                obj.DynamicLinkButton = m_DynamicLinkButton.Clone();
            }
            if (m_DeleteButton != null)
            {
                obj.DeleteButton = m_DeleteButton.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 一覧表示設定情報の値を比較するメソッド
        /// </summary>
        /// <param name="obj">一覧表示設定情報のインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false）</returns>
        public bool Equals(FileList obj)
        {
            // A null argument gives false, not an exception.
            if (obj != null)
            {
                //一覧種別
                if (m_ListType == null && obj.ListType != null)
                {
                    return false;
                }
                else if (m_ListType != null && obj.ListType == null)
                {
                    return false;
                }
                else if (m_ListType != null && obj.ListType != null)
                {
                    // Ordinal comparison: list types that differ only in letter case are not
                    // equal.
                    if (!obj.ListType.Equals(m_ListType))
                    {
                        return false;
                    }
                }
                //カスタム一覧表示設定
                if (m_CustomSetting == null && obj.CustomSetting != null)
                {
                    return false;
                }
                else if (m_CustomSetting != null && obj.CustomSetting == null)
                {
                    return false;
                }
                else if (m_CustomSetting != null && obj.CustomSetting != null)
                {
                    // Delegates to CustomSetting's Equals, passing this instance's setting as the
                    // argument.
                    if (!obj.CustomSetting.Equals(m_CustomSetting))
                    {
                        return false;
                    }
                }
                //ダイナミックリンクボタン表示機能情報
                if (m_DynamicLinkButton == null && obj.DynamicLinkButton != null)
                {
                    return false;
                }
                else if (m_DynamicLinkButton != null && obj.DynamicLinkButton == null)
                {
                    return false;
                }
                else if (m_DynamicLinkButton != null && obj.DynamicLinkButton != null)
                {
                    if (!obj.DynamicLinkButton.Equals(m_DynamicLinkButton))
                    {
                        return false;
                    }
                }
                //削除ボタン表示機能情報
                if (m_DeleteButton == null && obj.DeleteButton != null)
                {
                    return false;
                }
                else if (m_DeleteButton != null && obj.DeleteButton == null)
                {
                    return false;
                }
                else if (m_DeleteButton != null && obj.DeleteButton != null)
                {
                    if (!obj.DeleteButton.Equals(m_DeleteButton))
                    {
                        return false;
                    }
                }
                // Example: two lists with ListType "x", equal CustomSettings, no DynamicLinkButton
                // on either side and equal DeleteButtons reach here; if only one had a
                // DynamicLinkButton, the check above would have returned false. This is an
                // overload, not an override of Object.Equals.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
