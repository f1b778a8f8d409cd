/*
 * Holds the panel's current language as a single string. Clone copies it into a new instance, and
 * Equals compares it, where two nulls count as a match and a value on only one side does not.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PanelInformationNS
{
    public class PanelLanguageSetting
    {
        #region フィールド

        /// <summary>
        /// Null until set; the constructor assigns nothing.
        /// </summary>
        private string m_CurrentLanguage;

        #endregion

        #region アクセサ

        /// <summary>
        /// 現在の言語 XmlElement : mfp:CurrentLanguage
        /// </summary>
        public string CurrentLanguage
        {
            get
            {
                return m_CurrentLanguage;
            }
            set
            {
                m_CurrentLanguage = value;
            }
        }

        #endregion

        #region 処理

        /// <summary>
        /// パネルの言語設定のコンストラクタ
        /// </summary>
        public PanelLanguageSetting()
        {
        }

        /// <summary>
        /// パネルの言語設定クラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns>パネルの言語設定クラスのインスタンス</returns>
        public PanelLanguageSetting Clone()
        {
            PanelLanguageSetting obj = new PanelLanguageSetting();

            // The string reference is shared, which is harmless because strings are immutable.
            obj.CurrentLanguage = m_CurrentLanguage;

            return obj;

        }

        /// <summary>
        /// パネルの言語設定クラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">パネルの言語設定クラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false</returns>
        public bool Equals(PanelLanguageSetting obj)
        {
            // A null argument yields false rather than an exception. This is an overload, not an
            // override of Object.Equals.
            if (obj != null)
            {
                //現在の言語
                if (m_CurrentLanguage == null && obj.CurrentLanguage != null)
                {
                    return false;
                }
                else if (m_CurrentLanguage != null && obj.CurrentLanguage == null)
                {
                    return false;
                }
                else if (m_CurrentLanguage != null && obj.CurrentLanguage != null)
                {
                    // Ordinal, case-sensitive comparison, so "en" and "EN" are treated as
                    // different languages.
                    if (!obj.CurrentLanguage.Equals(m_CurrentLanguage))
                    {
                        return false;
                    }
                }
                // True when both values are null or hold the same characters; a value set on only
                // one side returned false above.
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
