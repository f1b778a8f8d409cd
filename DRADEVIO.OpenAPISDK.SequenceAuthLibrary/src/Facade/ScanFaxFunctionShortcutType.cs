namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
   /// <summary>
   /// <para>ショートカットメニューのスキャン/FAX機能のショートカット機能タイプを表す列挙型です。</para>
   /// </summary>
   /// <remarks>
   /// <para>Since: 3.7.0</para>
   /// <para>Version: 3.7.0</para>
   /// </remarks>
   public enum ScanFaxFunctionShortcutType
   {
      /// <summary>
      /// Numbering starts at 1. These values are transmitted as numbers and must stay fixed.
      /// </summary>
      ScanSetting = 1,
      OriginalSetting = 2,
      CommunicationSetting = 3,
   }
}
