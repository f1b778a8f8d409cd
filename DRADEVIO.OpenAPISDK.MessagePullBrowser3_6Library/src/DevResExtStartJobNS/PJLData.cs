/*
 * Bundles a driver job ID string with a Stream of PJL data. Clone copies only the job ID, so a
 * copy's PJLStream is always null. Equals checks each field only when the argument's field is
 * non-null.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// PJLデータ
    /// </summary>
    public class PJLData
    {
    
        #region private field
        /// <summary>
        /// ドライバジョブID
        /// </summary>
        private string m_DriverJobID;
        
        /// <summary>
        /// PJLストリーム
        /// </summary>
        private Stream m_PJLStream;

        #endregion
        #region property
        /// <summary>
        /// ドライバジョブID
        /// </summary>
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
        /// <summary>
        /// PJLストリーム
        /// </summary>
        public Stream PJLStream
        {
            get
            {
                return m_PJLStream;
            }
            set
            {
                m_PJLStream = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// PJLDataクラスのデフォルトコンストラクタです．
        /// </summary>
        public PJLData()
        {
            // PJLStream
            m_PJLStream = null;
        }
    
        #endregion
        #region method
        /// <summary>
        /// PJLDataのコピーです
        /// </summary>
        /// <returns>コピーしたPJLData</returns>
        public PJLData Clone()
        {
            // The constructor sets PJLStream to null and Clone never assigns it, so a copy carries
            // no stream.
            PJLData tmpPJLData = new PJLData();
            // DriverJobID
            if(m_DriverJobID != null)
            {
                // String.Clone returns the same string instance, so this amounts to sharing the
                // reference.
                tmpPJLData.DriverJobID = (string) m_DriverJobID.Clone();
            }
            return tmpPJLData;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象PJLDataクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(PJLData obj)
        {
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                // The ID is compared only when the argument has one; if obj.DriverJobID is null
                // this step passes whatever this object holds.
                if (obj.DriverJobID != null)
                {
                    if (!obj.DriverJobID.Equals(m_DriverJobID))
                    {
                        return false;
                    }
                }
                if (obj.PJLStream != null)
                {
                    // Stream inherits Equals from Object, so unless a subclass overrides it, two
                    // distinct stream objects differ even when they hold identical bytes.
                    if (!obj.PJLStream.Equals(m_PJLStream))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Every check that ran has passed.
            return true;
        }
        #endregion

    }
}
