using System;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
   /// <summary>
   /// <para>PullScanDocumentChargeクラス</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 5.1.0</para>
   /// <para>Version: 5.1.0</para>
   /// </remarks>
	public class PullScanDocumentCharge : ScanDocumentCharge
   {

      /// <summary>
      /// This field always holds a value: TcpSocket when the object is built by a constructor, or
      /// the parsed value after Parse.
      /// </summary>
      private PullScanType m_PullScan;

      /// <summary>
      /// PullScanTypeの値を設定し、初期化します。
      /// </summary>
      /// <param name="id">アプリケーションのID。</param>
      /// <remarks>
      /// <para>Since: 5.1.0</para>
      /// <para>Version: 5.1.0</para>
      /// </remarks>
      public PullScanDocumentCharge(int id)
	      : base(ScanType.PullScan, id)
      {
         // TcpSocket is the default until Parse replaces it. No setter exists, so Parse is the
         // only way to change it.
         m_PullScan = PullScanType.TcpSocket;
      }

      /// <remarks>
      /// <para>Since: 5.1.0</para>
      /// <para>Version: 5.1.0</para>
      /// </remarks>
      public PullScanDocumentCharge()
	      : this(0)
      {
      }

      /// <remarks>
      /// <para>Since: 5.1.0</para>
      /// <para>Version: 5.1.0</para>
      /// </remarks>
      public override IF.ReqNotifyCounterNS.ScanDocumentCharge ToScanDocumentCharge()
      {
         // The base class fills in the common scan fields first. Only PullScan is added on top, so
         // the base output must not be overwritten afterwards.
         IF.ReqNotifyCounterNS.ScanDocumentCharge charge = base.ToScanDocumentCharge();
         // Sent as the enum's integer in decimal text, for example Wsd becomes "3". Parse reads
         // this same form.
         charge.PullScan = ((int)m_PullScan).ToString();
         return charge;
      }

      /// <param name="source"></param>
      /// <remarks>
      /// <para>Since: 5.1.0</para>
      /// <para>Version: 5.1.0</para>
      /// </remarks>
      public override void Parse(IF.ReqNotifyCounterNS.ScanDocumentCharge source)
      {
         // The base fields are parsed first, so a failure in the PullScan step below leaves them
         // already updated.
         base.Parse(source);
         // A null PullScan throws ArgumentNullException and non-numeric text throws
         // FormatException. A numeric value outside the enum is cast without a check and kept as
         // an undefined PullScanType.
         m_PullScan = (PullScanType)int.Parse(source.PullScan);
      }

      /// <remarks>
      /// <para>Since: 5.1.0</para>
      /// <para>Version: 5.1.0</para>
      /// </remarks>
      public PullScanType PullScan
      {
         get { return m_PullScan; }
      }
      
   }
}
