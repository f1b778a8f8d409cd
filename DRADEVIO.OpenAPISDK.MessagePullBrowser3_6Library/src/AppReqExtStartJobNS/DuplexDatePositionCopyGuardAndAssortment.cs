/*
 * Defines four setting holders for the start-job request: Duplex, DatePosition, CopyGuard and
 * Assortment, each wrapping one Value string. Every class offers the same pair of operations.
 * Clone makes a new instance carrying the same string, and Equals compares the Value of two
 * instances of that class. None of them checks or converts Value, so any string, including null or
 * empty, is kept as it is. The four classes share no state and never compare equal to one another
 * through these overloads.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /**
     * <summary>
     *  原稿の綴り方向設定が格納されているクラスです。
     * </summary>
     */
    public class Duplex
    {
        /// <summary>
        /// Null until assigned, so a fresh Duplex and one whose Value was set to null cannot be
        /// told apart.
        /// </summary>
        private string m_Value;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public Duplex()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public Duplex Clone()
        {
            // The copy gets the same string reference. Because strings are immutable, setting
            // Value on either instance later does not affect the other.
            Duplex obj = new Duplex();
            obj.Value = this.m_Value;
            return obj;
        }

        /**
         * <summary>
         *  指定した Duplex が現在の Duplex に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する Duplex 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(Duplex obj)
        {
            // A null argument gives false, even when this Value is null.
            if (obj != null)
            {
                // The first test rejects a mix of null and non-null. The second compares two
                // non-null strings ordinally and with case counted. When both are null, neither
                // test fires and the method returns true.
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
         *  原稿の綴り方向の取得/設定を行います。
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
     *  原稿の日付の綴り方向設定が格納されているクラスです。
     * </summary>
     */
    public class DatePosition
    {
        /// <summary>
        /// Null until assigned, and independent of the Duplex value. The two classes are never
        /// linked.
        /// </summary>
        private string m_Value;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public DatePosition()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public DatePosition Clone()
        {
            // Only the string reference is copied, which is enough for a one-field immutable
            // value.
            DatePosition obj = new DatePosition();
            obj.Value = this.m_Value;
            return obj;
        }

        /**
         * <summary>
         *  指定した DatePosition が現在の DatePosition に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する DatePosition 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(DatePosition obj)
        {
            // This overload accepts only a DatePosition. Comparing a DatePosition with a Duplex
            // that holds the same string resolves to object.Equals and compares references, so it
            // gives false.
            if (obj != null)
            {
                // Example: Value "ON" against "on" fails the ordinal comparison, while "ON"
                // against "ON" passes and falls through to true.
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
         *  原稿の日付の綴り方向の取得/設定を行います。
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
     *  コピーガード設定が格納されているクラスです。
     * </summary>
     */
    public class CopyGuard
    {
        /// <summary>
        /// Stored as plain text with no conversion, so "true" and "True" count as different
        /// settings.
        /// </summary>
        private string m_Value;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public CopyGuard()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public CopyGuard Clone()
        {
            // New instance, same string reference. The copy and the original are independent
            // afterwards.
            CopyGuard obj = new CopyGuard();
            obj.Value = this.m_Value;
            return obj;
        }

        /**
         * <summary>
         *  指定した CopyGuard が現在の CopyGuard に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する CopyGuard 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(CopyGuard obj)
        {
            // Returns false for a null argument, in the same way as the other three classes in
            // this file.
            if (obj != null)
            {
                // Two nulls match, one null fails, and two strings are compared ordinally.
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
         *  コピーガードの取得/設定を行います。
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
     *  丁合設定が格納されているクラスです。
     * </summary>
     */
    public class Assortment
    {
        /// <summary>
        /// Null until assigned. No default value is applied.
        /// </summary>
        private string m_Value;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public Assortment()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public Assortment Clone()
        {
            // The copy carries the same immutable string, so no deeper copy is needed.
            Assortment obj = new Assortment();
            obj.Value = this.m_Value;
            return obj;
        }

        /**
         * <summary>
         *  指定した Assortment が現在の Assortment に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する Assortment 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(Assortment obj)
        {
            // Null argument gives false. Otherwise the single Value decides the result.
            if (obj != null)
            {
                // Example: "A" against null fails the first test, and null against null passes
                // both tests and returns true.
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
         *  丁合の取得/設定を行います。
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
