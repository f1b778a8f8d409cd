namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>装置の制御ボタンカラー値を表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum ButtonColorType
   {
      /// <summary>
      /// Numbering starts at 1, so 0 is not a valid button color.
      /// </summary>
      Green = 1,
      Blue = 2,
      Yellow = 3,
      Pumpkin = 4,
   }
}
