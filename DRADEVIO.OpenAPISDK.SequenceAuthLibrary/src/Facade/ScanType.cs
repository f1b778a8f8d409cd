namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>スキャンのタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum ScanType
   {
      /// <summary>
      /// PullScanDocumentCharge passes PullScan to its base, so these numbers must stay fixed.
      /// </summary>
      PushScan = 1,
      PullScan = 2,
      NetworkFax = 3,
   }
}
