/*
 * Wraps a single FunctionVersion so it can be copied and compared as one unit. Clone gives the new
 * wrapper the object returned by FunctionVersion.Clone. Equals treats two null versions as equal,
 * a version on one side only as unequal, and otherwise defers to FunctionVersion's Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// メッセージプル共通関数の機能バージョンクラス
    /// </summary>
    public class FunctionVersionSetting
    {
        #region フィールド

        /// <summary>
        /// Null means no function version is set; the constructor sets this explicitly.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        #endregion

        #region アクセサ

        /// <summary>
        /// get・set フィールド :  FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }


        #endregion

        #region 処理

        /// <summary>
        /// 機能バージョンのコンストラクタ
        /// Nullを設定する
        /// </summary>
        public FunctionVersionSetting()
        {
            m_FunctionVersion = null;
        }

        /// <summary>
        /// 機能バージョンクラスの値をそのまま複製するメソッド
        /// </summary>
        /// <returns></returns>
        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting obj = new FunctionVersionSetting();

            // When no version is set, the copy keeps the null left by its constructor.
            if (m_FunctionVersion != null)
            {
                // The copy receives the object returned by FunctionVersion.Clone, not this
                // instance's reference.
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }

            return obj;
        }

        /// <summary>
        /// 機能バージョンクラスの値を比較するメソッド
        /// </summary>
        /// <param name="obj">機能バージョンクラスのインスタンス</param>
        /// <returns>比較結果（同じ→true、not同じ→false</returns>
        public bool Equals(FunctionVersionSetting obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                //機能バージョン
                if (m_FunctionVersion == null && obj.FunctionVersion != null)
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }

                // Example: two wrappers with null versions reach here and are equal; a wrapper
                // with a version against one without returned false above.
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
