namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>FAX回線タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum FaxLineType
   {
      /// <summary>
      /// Numbering starts at 1. UseBothLine and EmptyLine are choices, not line numbers.
      /// </summary>
      Line1 = 1,
      Line2 = 2,
      UseBothLine = 3,
      EmptyLine = 4,
   }
}
