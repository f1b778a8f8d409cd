/*
 * Defines two one-string setting holders for the close-screen request: PageStampOn and
 * MediaSource. Each stores its Value unchecked. Clone gives a new instance with the same string,
 * and Equals compares the two Values ordinally, with null equal only to null. The two classes are
 * unrelated, so through these overloads a PageStampOn never equals a MediaSource.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /**
     * <summary>
     *  ページ単位の押印有無が格納されているクラスです。
     * </summary>
     */
    public class PageStampOn
    {
        /// <summary>
        /// Kept as text with no conversion to a boolean, so "true" and "True" count as different
        /// values.
        /// </summary>
        private string m_Value;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public PageStampOn()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public PageStampOn Clone()
        {
            // Sharing the immutable string is enough to make an independent copy of this one-field
            // object.
            PageStampOn obj = new PageStampOn();
            obj.Value = this.m_Value;
            return obj;
        }

        /**
         * <summary>
         *  指定した PageStampOn が現在の PageStampOn に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する PageStampOn 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(PageStampOn obj)
        {
            // A null argument returns false, whatever this Value is.
            if (obj != null)
            {
                // Null on only one side fails. Two nulls pass both tests and reach the return of
                // true below.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                // Reached when the Values are both null or equal strings.
                return true;
            }

            return false;
        }

        /**
         * <summary>
         *  ページ単位の押印有無の取得/設定を行います。
         * </summary>
         */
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
    }

    /**
     * <summary>
     *  給紙トレイ設定が格納されているクラスです。
     * </summary>
     */
    public class MediaSource
    {
        /// <summary>
        /// Null until set. No default tray value is applied.
        /// </summary>
        private string m_Value;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public MediaSource()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public MediaSource Clone()
        {
            // The copy shares the string reference. Later changes to either instance's Value stay
            // separate.
            MediaSource obj = new MediaSource();
            obj.Value = this.m_Value;
            return obj;
        }

        /**
         * <summary>
         *  指定した MediaSource が現在の MediaSource に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する MediaSource 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(MediaSource obj)
        {
            // A null argument gives false.
            if (obj != null)
            {
                // Example: "Tray1" against "Tray1" passes both tests, while "Tray1" against
                // "tray1" fails the ordinal comparison.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /**
         * <summary>
         *  給紙トレイ設定の取得/設定を行います。
         * </summary>
         */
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
    }
}
