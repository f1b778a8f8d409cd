namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>スキャンの課金色タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 4.9.0</para>
   /// <para>Version: 4.9.0</para>
   /// </remarks>
   public enum ScanChargeColorType
   {
      /// <summary>
      /// NotSpecified is 255, so a default-initialized field of this type holds an unnamed 0.
      /// </summary>
      FullColor = 1,
      Black = 2,
      Gray = 3,
      NotSpecified = 255
   }
}
