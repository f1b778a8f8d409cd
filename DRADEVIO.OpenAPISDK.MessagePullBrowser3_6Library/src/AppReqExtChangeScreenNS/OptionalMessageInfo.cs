/*
 * Holds the type and ID strings of one optional message as a plain value object. Clone builds a
 * separate instance that carries the same two strings. Equals compares the two fields in order,
 * treats two nulls as a match, and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /**
     * <summary>
     *  任意メッセージ情報が格納されているクラスです。
     * </summary>
     */
    public class OptionalMessageInfo
    {
        /// <summary>
        /// Both fields start null. The setters store any string or null exactly as given, with no
        /// checking.
        /// </summary>
        private string m_Type;
        private string m_ID;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public OptionalMessageInfo()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public OptionalMessageInfo Clone()
        {
            // Strings are immutable, so copying the references gives the new instance the same
            // values, and a later property set on either instance does not change the other.
            OptionalMessageInfo obj = new OptionalMessageInfo();
            obj.Type = this.m_Type;
            obj.ID = this.m_ID;
            return obj;
        }

        /**
         * <summary>
         *  指定した OptionalMessageInfo が現在の OptionalMessageInfo に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する OptionalMessageInfo 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(OptionalMessageInfo obj)
        {
            // This overload takes the concrete type, so a call through an object-typed reference
            // binds to object.Equals instead. A null argument always gives false.
            if (obj != null)
            {
                // A field passes when both sides are null or both hold strings that match
                // ordinally, with case counted. For example, Type "A" against "a" returns false at
                // the second test.
                if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type))
                {
                    return false;
                }

                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /**
         * <summary>
         *  任意メッセージ種別の取得/設定を行います。
         * </summary>
         */
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        /**
         * <summary>
         *  任意メッセージ IDの取得/設定を行います。
         * </summary>
         */
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
    }
}
