namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>認証装置の測定単位タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum MeasurementUnitType
   {
      /// <summary>
      /// Numbering starts at 1. Inch is 2 here but 1 in PaperSizeUnitType, so do not cast between
      /// the two.
      /// </summary>
      mm = 1,
      Inch = 2,
      Fraction = 3,
   }
}
