namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>コピー/プリントの印刷しタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 4.9.0</para>
   /// <para>Version: 4.9.0</para>
   /// </remarks>
   public enum PrintSideType
   {
      /// <summary>
      /// NotSpecified is 255, so a default-initialized field of this type holds an unnamed 0.
      /// </summary>
      Simplex = 1,
      Duplex = 2,
      NotSpecified = 255
   }
}
