/*
 * Holds print data as a driver job ID string and a MemoryStream with the content. Clone copies
 * only the ID into the new instance, whose PrintStream stays null from the constructor. Equals
 * checks each member only when the argument's member is non-null.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS
{
    /**
     * <summary>
     *  印刷データが格納されているクラスです。
     * </summary>
     */
    public class PrintData
    {
        /// <summary>
        /// Null until set. Clone copies this field only when it is non-null.
        /// </summary>
        private string m_DriverJobID;
        private MemoryStream m_PrintStream;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public PrintData()
        {
            // The stream starts null and is never created by this class.
            m_PrintStream = null;
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public PrintData Clone()
        {
            PrintData obj = new PrintData();
            // String.Clone returns the same instance, so this has the same effect as assigning the
            // reference. The null test avoids calling Clone on null.
            if (this.m_DriverJobID != null) obj.DriverJobID = (String)this.m_DriverJobID.Clone();
            return obj;
        }

        /**
         * <summary>
         *  指定した PrintData が現在の PrintData に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する PrintData 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(PrintData obj)
        {
            if (obj != null)
            {
                // When the argument's DriverJobID is null, this check is skipped. An argument
                // whose ID is null therefore passes it, whatever ID this instance holds.
                if (obj.DriverJobID != null && !obj.DriverJobID.Equals(this.m_DriverJobID))
                {
                    return false;
                }

                // MemoryStream uses reference equality here, so only the same stream object
                // matches, and a different stream holding the same bytes does not.
                if (obj.PrintStream != null && !obj.PrintStream.Equals(this.m_PrintStream))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /**
         * <summary>
         *  ドライバジョブIDがクラスの取得/設定を行います。
         * </summary>
         */
        public string DriverJobID
        {
            get
            {
                return m_DriverJobID;
            }
            set
            {
                m_DriverJobID = value;
            }
        }

        /**
         * <summary>
         *  印刷データ(実体)がクラスの取得/設定を行います。
         * </summary>
         */
        public MemoryStream PrintStream
        {
            get
            {
                return m_PrintStream;
            }
            set
            {
                m_PrintStream = value;
            }
        }
    }
}
