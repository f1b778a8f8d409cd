/*
 * Carries a single string, CurrentLanguage, with a copy and a field-by-field comparison. Clone can
 * share the string reference because .NET strings are immutable. Equals treats two nulls as equal
 * and compares non-null values with ordinal, case-sensitive string equality.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PanelInformationNS
{
	/// <summary>
	/// PanelLanguageSetting
	/// </summary>
	public class PanelLanguageSetting
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PanelLanguageSetting()
		{
		}

        #region メソッド

        /// <summary>
        /// ※自動生成
        /// newClass.XXXX = XXXXXXXX.Clone();　を追加
        /// </summary>
        /// <returns></returns>
        public PanelLanguageSetting Clone()
        {
            PanelLanguageSetting newClass = new PanelLanguageSetting();
            // Assigning the reference is a full copy here: setting CurrentLanguage on either
            // object later changes only that object's field.
            newClass.CurrentLanguage = this.m_CurrentLanguage;
			return (PanelLanguageSetting)newClass;
        }

        /// <summary>
        /// ※自動生成プロトタイプ
		/// パラメータ obj.XXXXXXXストラクチャの比較対象       
        /// </summary>
        /// <returns></returns>
        public bool Equals(PanelLanguageSetting obj)
        {
            if (obj != null)
            {
                #region nullチェック

                // CurrentLanguage
                if (this.m_CurrentLanguage == null && obj.CurrentLanguage != null
                    || this.m_CurrentLanguage != null && obj.CurrentLanguage == null)
                {
                    return false;
                }
                // Both sides are strings, so string.Equals(string) is used, which is ordinal and
                // case-sensitive: "EN" and "en" differ.
                if (this.m_CurrentLanguage != null && obj.CurrentLanguage != null
                    && !obj.CurrentLanguage.Equals(this.m_CurrentLanguage))
                {
                    return false;
                }

                #endregion
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion

		#region フィールド

        /// <summary>
        /// CurrentLanguage
        /// </summary>
        private string m_CurrentLanguage;

        #endregion

		#region プロパティ

        /// <summary>
        /// CurrentLanguage
        /// </summary>
        public string CurrentLanguage
        {
            get { return m_CurrentLanguage; }
            set { m_CurrentLanguage = value; }
        }

        #endregion
	}
}
