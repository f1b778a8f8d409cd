/*
 * Holds one nullable language code string, CurrentLanguage, and provides copying and value
 * comparison. Clone copies the code into a new instance. Equals treats two unset codes as equal
 * and compares set codes exactly as text. A difference in letter case alone therefore makes two
 * settings unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS
{
#region PanelLanguageSetting
    /// <summary>
    /// PanelLanguageSetting
    /// </summary>
    public class PanelLanguageSetting
    {
        #region 定数
        #endregion

        #region メンバ

        /// <summary>
        ///     言語コード
        /// </summary>
        private string m_CurrentLanguage;


        #endregion

        #region コンストラクタ

        /// <summary>
        /// PanelLanguageSettingの初期化
        /// </summary>
        public PanelLanguageSetting()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        ///     ディープコピーを作成します。
        /// </summary>
        /// <returns>PanelLanguageSetting のインスタンス</returns>
        public PanelLanguageSetting Clone()
        {
            // 自身のクローンを作る
            PanelLanguageSetting target = new PanelLanguageSetting();
            // The code string is shared by reference, which is safe to treat as a copy since
            // strings are immutable; null stays null.
            target.CurrentLanguage = this.m_CurrentLanguage;

            return target;
        }

        /// <summary>
        ///     等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">PanelLanguageSetting</param>
        /// <returns>true:等しい／false:等しくない</returns>
        public bool Equals(PanelLanguageSetting obj)
        {
            // Comparing with a null object always gives false.
            if (obj != null)
            {

                // Unset against set is a mismatch; unset on both sides continues to the final
                // true.
                if (((this.m_CurrentLanguage == null) && (obj.CurrentLanguage != null)) ||
                    ((this.m_CurrentLanguage != null) && (obj.CurrentLanguage == null)))
                { return false; }
                // Both set: ordinal comparison, so codes that differ only in case, such as "en"
                // and "EN", are unequal.
                if ((this.m_CurrentLanguage != null) && (obj.CurrentLanguage != null) &&
                    (!obj.CurrentLanguage.Equals(this.m_CurrentLanguage)))
                { return false; }


                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// CurrentLanguage
        /// </summary>
        public string CurrentLanguage
        {
            // No normalization happens on assignment; the exact text given is what Equals later
            // compares.
            set { this.m_CurrentLanguage = value; }
            get { return this.m_CurrentLanguage; }
        }
        #endregion
    }
#endregion
}
