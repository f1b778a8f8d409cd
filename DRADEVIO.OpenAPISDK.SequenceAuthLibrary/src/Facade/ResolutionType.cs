namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>スキャン解像度のタイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum ResolutionType
   {
      /// <summary>
      /// Numbering starts at 1, ordered from the lowest to the highest named resolution.
      /// </summary>
      Standard = 1,
      Fine = 2,
      SuperFine = 3,
      UltraFine = 4,
   }
}
