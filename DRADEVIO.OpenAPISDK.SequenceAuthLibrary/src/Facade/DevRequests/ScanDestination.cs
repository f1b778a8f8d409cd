using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// スキャン送信先情報を表すクラスです。
    /// </summary>
    public class ScanDestination
    {
        /// <summary>
        /// 送信先を表すアドレス。
        /// </summary>
        private string m_Address;

        /// <summary>
        /// スキャン送信先情報を初期化します。
        /// </summary>
        public ScanDestination()
        {
            // Starts empty so that ToDestination works before any Parse.
            m_Address = String.Empty;
        }

        /// <summary>
        /// スキャン送信先情報クラスを、スキャン送信先情報インタフェースへ変換します。
        /// </summary>
        /// <returns>変換後のスキャン送信先情報インタフェース。</returns>
        public Destination ToDestination()
        {
            Destination destination = new Destination();
            // After Parse with a null Address, m_Address is null and is passed through as is.
            destination.Address = m_Address;
            return destination;
        }

        /// <summary>
        /// スキャン送信先情報インタフェースを、スキャン送信先情報クラスへのパースします。
        /// </summary>
        /// <param name="source">パース元のスキャン送信先情報インタフェース。</param>
        public void Parse(Destination source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            m_Address = source.Address;
        }

        /// <summary>
        /// 送信先を取得します。
        /// </summary>
        public string Address
        {
            get { return m_Address; }
        }
    }
}
