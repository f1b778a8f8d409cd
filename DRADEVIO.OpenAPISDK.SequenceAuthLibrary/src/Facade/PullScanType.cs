namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>プルスキャンのタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 5.1.0</para>
   /// <para>Version: 5.1.0</para>
   /// </remarks>
   public enum PullScanType
   {
      /// <summary>
      /// PullScanDocumentCharge starts with TcpSocket and sends these numbers as decimal text, so
      /// renumbering breaks Parse.
      /// </summary>
      TcpSocket = 1,
      Pswc = 2,
      Wsd = 3,
      FieryPull = 4,
   }
}
