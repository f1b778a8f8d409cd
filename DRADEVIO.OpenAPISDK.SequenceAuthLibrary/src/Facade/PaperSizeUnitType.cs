namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>用紙サイズの座標単位タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum PaperSizeUnitType
   {
      /// <summary>
      /// Inch is 1 here but 2 in MeasurementUnitType, so do not cast between the two.
      /// </summary>
      Inch = 1,
      mm = 2,
   }
}
