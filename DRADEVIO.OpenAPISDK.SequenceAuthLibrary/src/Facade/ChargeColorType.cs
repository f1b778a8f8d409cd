namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>コピー/プリントの課金色タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 4.9.0</para>
   /// <para>Version: 4.9.0</para>
   /// </remarks>
   public enum ChargeColorType
   {
      /// <summary>
      /// NotSpecified is 255, not 0. A default-initialized field of this type therefore holds an
      /// unnamed value.
      /// </summary>
      FullColor = 1,
      Black = 2,
      MonoColor = 3,
      NoImage = 4,
      NotSpecified = 255,
   }
}
